using System;
using System.Linq;
using MSVidCtlLib;
using MSVidCtlServer;
using Xunit;

/// <summary>Each coclass of the library, called as a caller calls it, against the stand-in server.</summary>
public class CoclassTests
{
    public CoclassTests()
    {
        Server.Register();
    }

    [Fact]
    public void Input_device_views_a_source_it_can_view_and_knows_itself()
    {
        MSVidInputDeviceClass device = new MSVidInputDeviceClass();
        // The test assembly's own path is a file that exists, which is what the server's
        // InputDevice treats as viewable.
        object source = typeof(CoclassTests).Assembly.Location;
        Assert.True(device.IsViewable(ref source));
        device.View(ref source);
        Assert.True(device.IsEqualDevice(device));
        // A second, separately created device is a different object, so the reference comparison
        // gives false.
        Assert.False(device.IsEqualDevice(new MSVidInputDeviceClass()));
    }

    [Fact]
    public void Input_device_refuses_to_view_a_source_it_cannot_view()
    {
        MSVidInputDeviceClass device = new MSVidInputDeviceClass();
        object source = "/no/such/recording.mpg";
        Assert.False(device.IsViewable(ref source));
        Assert.Throws<ArgumentException>(() => device.View(ref source));
    }

    [Fact]
    public void Input_device_list_removes_by_index_in_the_order_added_and_by_device()
    {
        MSVidInputDeviceClass first = new MSVidInputDeviceClass(), second = new MSVidInputDeviceClass();
        MSVidInputDevicesClass devices = new MSVidInputDevicesClass();
        devices.Add(first);
        devices.Add(second);
        devices.Remove(0);
        // Remove(0) took away first, the first device added, so removing it again by device finds
        // nothing and throws ArgumentException.
        Assert.Throws<ArgumentException>(() => devices.Remove(first));
        devices.Remove(second);
        // The list is now empty, so removing index 0 runs past its end and throws
        // ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => devices.Remove(0));
    }

    [Fact]
    public void Output_device_list_removes_a_device_once()
    {
        MSVidOutputClass first = new MSVidOutputClass(), second = new MSVidOutputClass();
        MSVidOutputDevicesClass devices = new MSVidOutputDevicesClass();
        devices.Add(first);
        devices.Add(second);
        devices.Remove(second);
        // second is already gone, so this second removal by device throws. Index 0 is then first,
        // and removing it empties the list.
        Assert.Throws<ArgumentException>(() => devices.Remove(second));
        devices.Remove(0);
    }

    [Fact]
    public void Rect_gives_back_the_window_handle_it_was_given()
    {
        MSVidRect rect = new MSVidRect();
        _RemotableHandle handle = new _RemotableHandle { hInproc = 0x1234 };
        rect.set_HWnd(ref handle);
        // get_HWnd returns an nint while the handle went in as an int, hence the cast on the
        // expected value.
        Assert.Equal((nint) 0x1234, rect.get_HWnd());
    }

    [Theory]
    [InlineData(typeof(MSVidFilePlaybackToAudioRendererClass))]
    [InlineData(typeof(MSVidFilePlaybackToVideoRendererClass))]
    [InlineData(typeof(MSVidGenericCompositeClass))]
    [InlineData(typeof(MSVidMPEG2DecoderToClosedCaptioningClass))]
    public void Composite_joins_two_segments_through_its_lifecycle(Type compositeClass)
    {
        // Each of the four coclasses is registered to Composite with its own CLSID, so GetClassID
        // gives back the GUID of whichever type the theory passed in.
        IMSVidCompositionSegment composite = (IMSVidCompositionSegment) Activator.CreateInstance(compositeClass);
        composite.GetClassID(out Guid classId);
        Assert.Equal(compositeClass.GUID, classId);
        composite.Compose(new MSVidFilePlaybackToVideoRendererClass(), new MSVidGenericSinkClass());
        composite.Up(out IMSVidGraphSegment up);
        composite.Down(out IMSVidGraphSegment down);
        up.GetClassID(out Guid upClass);
        down.GetClassID(out Guid downClass);
        Assert.Equal(typeof(MSVidFilePlaybackToVideoRendererClass).GUID, upClass);
        Assert.Equal(typeof(MSVidGenericSinkClass).GUID, downClass);
        composite.EnumFilters(out IEnumFilters filters);
        // EnumFilters always hands out a new FilterEnum, so the result is never null.
        Assert.NotNull(filters);
        composite.Build();
        composite.PostBuild();
        composite.PreRun();
        composite.PostRun();
        composite.OnEventNotify(1, 0, 0);
        composite.PreStop();
        composite.PostStop();
        // Decompose clears both ends, so Up afterwards gives null.
        composite.Decompose();
        composite.Up(out up);
        Assert.Null(up);
    }

    [Fact]
    public void Generic_sink_keeps_its_settings_and_moves_its_status_through_its_lifecycle()
    {
        MSVidGenericSinkClass sink = new MSVidGenericSinkClass();
        IMSVidGenericSink device = sink;
        sink.SetSinkFilter("Recorder");
        sink.AddFilter("Demultiplexer");
        sink.AddFilter("Decoder");
        // Resetting the filter list leaves the Name set by SetSinkFilter in place, and the
        // assertion below still sees it.
        sink.ResetFilterList();
        device.SinkStreams = MSVidSinkStreams.MSVidSink_Audio;
        device.Power = true;
        Assert.Equal("Recorder", device.Name);
        Assert.Equal(MSVidSinkStreams.MSVidSink_Audio, device.SinkStreams);
        Assert.True(device.Power);
        Assert.Equal(typeof(MSVidGenericSinkClass).GUID, device._ClassID);
        Assert.Equal(device._ClassID.ToString("B").ToUpperInvariant(), device.ClassID);
        Assert.Equal(device._Category.ToString("B").ToUpperInvariant(), device.Category);
        Assert.True(sink.IsEqualDevice(sink));
        Assert.False(device.IsEqualDevice(new MSVidGenericSinkClass()));
        int before = device.Status;
        sink.Build();
        sink.PostBuild();
        int built = device.Status;
        sink.PreRun();
        sink.PostRun();
        int running = device.Status;
        // Status is 0 before Build, 1 after Build and PostBuild, and 2 after PreRun and PostRun.
        // Only Build and PostRun change it, which gives three distinct values.
        Assert.Equal(3, new[] { before, built, running }.Distinct().Count());
    }

    [Fact]
    public void Output_device_knows_itself()
    {
        MSVidOutputClass device = new MSVidOutputClass();
        Assert.True(device.IsEqualDevice(device));
        Assert.False(device.IsEqualDevice(new MSVidOutputClass()));
    }
}
