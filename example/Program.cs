// Calls each coclass of the library once against the stand-in server in stubs/ and prints the results.
using System;
using System.Runtime.InteropServices;
using MSVidCtlLib;
using MSVidCtlServer;

class Program
{
    static void Main()
    {
        // The host's part: installs the stand-in server's classes.
        Server.Register();

        MSVidInputDeviceClass tuner = new MSVidInputDeviceClass();
        // The running assembly's own path names a file that exists, and the server's InputDevice
        // treats any string naming an existing file as viewable, so IsViewable gives true and View
        // returns without throwing.
        object source = typeof(Program).Assembly.Location;
        Console.WriteLine($"input device: IsViewable({source}) = {tuner.IsViewable(ref source)}");
        tuner.View(ref source);
        Console.WriteLine($"input device: viewing {source}");
        // This path names no file, so IsViewable gives false. View checks IsViewable first and
        // throws the ArgumentException caught below.
        object missing = "/no/such/recording.mpg";
        Console.WriteLine($"input device: IsViewable({missing}) = {tuner.IsViewable(ref missing)}");
        try
        {
            tuner.View(ref missing);
        }
        catch (ArgumentException e)
        {
            Console.WriteLine($"input device: View({missing}) refused with {e.GetType().Name}");
        }
        MSVidInputDeviceClass camera = new MSVidInputDeviceClass();
        // InputDevice compares devices by reference, so this prints true for the tuner itself and
        // false for the separately created camera.
        Console.WriteLine($"input device: IsEqualDevice(itself) = {tuner.IsEqualDevice(tuner)}, IsEqualDevice(another) = {tuner.IsEqualDevice(camera)}");

        // Enumerating a device list needs a marshaler that Mono does not implement, so no foreach here.
        MSVidInputDevicesClass inputs = new MSVidInputDevicesClass();
        inputs.Add(tuner);
        inputs.Add(camera);
        // A boxed int takes the index branch of DeviceList.Remove. Index 0 is the tuner, the first
        // one added, so only the camera is left for the removal by device.
        inputs.Remove(0);
        inputs.Remove(camera);
        Console.WriteLine("input devices: added two, removed the first by index and the second by device");
        MSVidOutputClass speakers = new MSVidOutputClass(), display = new MSVidOutputClass();
        MSVidOutputDevicesClass outputs = new MSVidOutputDevicesClass();
        outputs.Add(speakers);
        outputs.Add(display);
        outputs.Remove(speakers);
        // Once speakers is removed by device, display has moved to index 0, so this empties the
        // list.
        outputs.Remove(0);
        Console.WriteLine("output devices: added two, removed the first by device and the second by index");

        MSVidRect rect = new MSVidRect();
        // Rect keeps only hInproc, and get_HWnd gives that same value back.
        _RemotableHandle window = new _RemotableHandle { hInproc = 10764 };
        rect.set_HWnd(ref window);
        Console.WriteLine($"rect: HWnd = {rect.get_HWnd()}");

        MSVidGenericSinkClass sink = new MSVidGenericSinkClass();
        // SetSinkFilter sets the Name printed below; AddFilter appends to the sink's filter list.
        sink.SetSinkFilter("Recorder");
        sink.AddFilter("Demultiplexer");
        sink.AddFilter("Decoder");
        IMSVidGenericSink sinkDevice = sink;
        sinkDevice.SinkStreams = MSVidSinkStreams.MSVidSink_Video | MSVidSinkStreams.MSVidSink_Audio;
        sinkDevice.Power = true;
        // Status is still 0 here, because only Build, PostRun and PostStop on the sink change it.
        Console.WriteLine($"generic sink: Name = {sinkDevice.Name}, SinkStreams = {sinkDevice.SinkStreams}, Power = {sinkDevice.Power}, Status = {sinkDevice.Status}");
        // ClassID is the braced, upper-case text of the GUID that _ClassID returns, and Category
        // is the same for _Category.
        Console.WriteLine($"generic sink: ClassID = {sinkDevice.ClassID} ({sinkDevice._ClassID}), Category = {sinkDevice.Category} ({sinkDevice._Category}), IsEqualDevice(itself) = {sink.IsEqualDevice(sink)}");

        // The runtime's part of sink.StateChange += ..., which Mono does not route to the provider.
        ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(IMSVidDeviceEvent_Event), typeof(ComEventInterfaceAttribute));
        IMSVidDeviceEvent_Event sinkEvents = (IMSVidDeviceEvent_Event) Activator.CreateInstance(eventInterface.EventProvider, sink);
        IMSVidDeviceEvent_StateChangeEventHandler onStateChange = (lpd, oldState, newState) => Console.WriteLine($"generic sink: StateChange {oldState} -> {newState}");
        // From here on, every change to the sink's Status reaches onStateChange through the
        // connection point that the sink hands the provider.
        sinkEvents.StateChange += onStateChange;

        MSVidFilePlaybackToVideoRendererClass playback = new MSVidFilePlaybackToVideoRendererClass();
        MSVidGenericCompositeClass composite = new MSVidGenericCompositeClass();
        // playback becomes the upstream segment and sink the downstream one; Up and Down hand them
        // back.
        composite.Compose(playback, sink);
        composite.Up(out IMSVidGraphSegment up);
        composite.Down(out IMSVidGraphSegment down);
        up.GetClassID(out Guid upClass);
        down.GetClassID(out Guid downClass);
        composite.GetClassID(out Guid compositeClass);
        // Segment.EnumFilters always hands out a new FilterEnum, so the line prints an enumerator.
        composite.EnumFilters(out IEnumFilters filters);
        Console.WriteLine($"composite {compositeClass}: Up = {upClass}, Down = {downClass}, EnumFilters gave {(filters == null ? "nothing" : "an enumerator")}");
        // The composite's lifecycle calls do nothing, because Composite overrides only Decompose.
        // On the sink, Build, PostRun and PostStop set Status to 1, 2 and 3, which prints
        // StateChange 0 -> 1, 1 -> 2 and 2 -> 3.
        foreach (IMSVidGraphSegment segment in new IMSVidGraphSegment[] { composite, sink })
        {
            segment.Build();
            segment.PostBuild();
            segment.PreRun();
            segment.PostRun();
            segment.OnEventNotify(1, 0, 0);
            segment.PreStop();
            segment.PostStop();
        }
        Console.WriteLine($"composite and sink built, run and stopped; sink Status = {sinkDevice.Status}");
        sinkEvents.StateChange -= onStateChange;
        sink.ResetFilterList();
        // Decompose clears both upstream and downstream, so Up now gives null and the line prints
        // none.
        composite.Decompose();
        composite.Up(out up);
        Console.WriteLine($"composite decomposed: Up = {(up == null ? "none" : "still set")}");

        // OutputDevice also compares by reference, giving true for speakers itself and false for
        // display.
        Console.WriteLine($"output device: IsEqualDevice(itself) = {speakers.IsEqualDevice(speakers)}, IsEqualDevice(another) = {speakers.IsEqualDevice(display)}");
    }
}
