// Stand-in for the video control COM server, which these machines do not have: one managed class
// behind each coclass of MSVidCtlLib, and Register(), the host's part, which hands a class factory
// for each CLSID to CoRegisterClassObject (stubs/ole32.c) as installing the server would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using MSVidCtlLib;

namespace MSVidCtlServer
{
    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);
    }

    public static class Server
    {
        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.Interface)] IClassFactory pUnk, uint dwClsContext, uint flags, out uint lpdwRegister);

        public static void Register()
        {
            Register(typeof(MSVidInputDeviceClass), clsid => new InputDevice());
            Register(typeof(MSVidInputDevicesClass), clsid => new InputDevices());
            Register(typeof(MSVidOutputClass), clsid => new OutputDevice());
            Register(typeof(MSVidOutputDevicesClass), clsid => new OutputDevices());
            Register(typeof(MSVidRectClass), clsid => new Rect());
            Register(typeof(MSVidFilePlaybackToAudioRendererClass), clsid => new Composite(clsid));
            Register(typeof(MSVidFilePlaybackToVideoRendererClass), clsid => new Composite(clsid));
            Register(typeof(MSVidGenericCompositeClass), clsid => new Composite(clsid));
            Register(typeof(MSVidMPEG2DecoderToClosedCaptioningClass), clsid => new Composite(clsid));
            Register(typeof(MSVidGenericSinkClass), clsid => new GenericSink(clsid));
        }

        private static void Register(Type coclass, Func<Guid, object> create)
        {
            Guid clsid = coclass.GUID;
            // CLSCTX_INPROC_SERVER, REGCLS_MULTIPLEUSE
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(() => create(clsid)), 1, 1, out _));
        }

        private sealed class ClassFactory : IClassFactory
        {
            private readonly Func<object> create;

            public ClassFactory(Func<object> create)
            {
                this.create = create;
            }

            /// <summary>
            /// This stub ignores riid and pUnkOuter and always hands back the new object's IUnknown
            /// with S_OK. The COM contract for IClassFactory::CreateInstance instead returns the
            /// interface named by riid and refuses a non-null outer unknown it cannot aggregate
            /// with CLASS_E_NOAGGREGATION.
            /// </summary>
            public int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject)
            {
                ppvObject = Marshal.GetIUnknownForObject(create());
                return 0;
            }
        }
    }

    public class InputDevice : MSVidInputDevice
    {
        public bool IsEqualDevice(IMSVidDevice Device) => ReferenceEquals(Device, this);

        /// <summary>A source this device can view is a string naming an existing file.</summary>
        public bool IsViewable(ref object v) => v is string path && File.Exists(path);

        public void View(ref object v)
        {
            if (!IsViewable(ref v))
                throw new ArgumentException("not a source this device can view: " + v, nameof(v));
        }
    }

    public class OutputDevice : MSVidOutput
    {
        public bool IsEqualDevice(IMSVidDevice Device) => ReferenceEquals(Device, this);
    }

    /// <summary>The devices added, in order; Remove takes an index or one of those devices.</summary>
    public class DeviceList<T>
    {
        private readonly List<T> devices = new List<T>();

        public IEnumerator GetEnumerator() => devices.GetEnumerator();

        public void Add(T pDB) => devices.Add(pDB);

        public void Remove(object v)
        {
            if (v is int index)
                devices.RemoveAt(index);
            else if (!devices.Remove((T) v))
                throw new ArgumentException("not a device of this list", nameof(v));
        }
    }

    public class InputDevices : DeviceList<MSVidInputDevice>, MSVidInputDevices
    {
    }

    public class OutputDevices : DeviceList<IMSVidOutputDevice>, MSVidOutputDevices
    {
    }

    public class Rect : MSVidRect
    {
        private int hwnd;

        public nint get_HWnd() => hwnd;

        public void set_HWnd(ref _RemotableHandle HWndVal) => hwnd = HWndVal.hInproc;
    }

    /// <summary>What EnumFilters hands out: the stand-in segments hold no filter objects to list.</summary>
    public class FilterEnum : IEnumFilters
    {
    }

    /// <summary>The graph segment lifecycle, shared by the composites and the sink.</summary>
    public class Segment
    {
        protected readonly Guid clsid;

        public Segment(Guid clsid)
        {
            this.clsid = clsid;
        }

        public void GetClassID(out Guid pClassID) => pClassID = clsid;

        public void EnumFilters(out IEnumFilters pNewEnum) => pNewEnum = new FilterEnum();

        public virtual void Build() { }
        public void PostBuild() { }
        public void PreRun() { }
        public virtual void PostRun() { }
        public void PreStop() { }
        public virtual void PostStop() { }
        public void OnEventNotify(int lEventCode, int lEventParm1, int lEventParm2) { }
        public virtual void Decompose() { }
    }

    public class Composite : Segment, MSVidGenericComposite
    {
        private IMSVidGraphSegment upstream, downstream;

        public Composite(Guid clsid) : base(clsid)
        {
        }

        public void Compose(IMSVidGraphSegment upstream, IMSVidGraphSegment downstream)
        {
            this.upstream = upstream;
            this.downstream = downstream;
        }

        public void Up(out IMSVidGraphSegment upstream) => upstream = this.upstream;

        public void Down(out IMSVidGraphSegment downstream) => downstream = this.downstream;

        public override void Decompose() => upstream = downstream = null;
    }

    /// <summary>The sink's one connection point: the IMSVidDeviceEvent sinks advised on it.</summary>
    public class DeviceEventConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer container;
        private readonly Dictionary<int, IMSVidDeviceEvent> sinks = new Dictionary<int, IMSVidDeviceEvent>();
        private int lastCookie;

        public DeviceEventConnectionPoint(IConnectionPointContainer container)
        {
            this.container = container;
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(IMSVidDeviceEvent).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            // If a sink lacks IMSVidDeviceEvent, this cast throws here, whereas
            // IConnectionPoint::Advise in COM reports CONNECT_E_CANNOTCONNECT.
            sinks.Add(pdwCookie, (IMSVidDeviceEvent) pUnkSink);
        }

        /// <summary>
        /// A cookie that no sink was advised with is silently ignored here, whereas
        /// IConnectionPoint::Unadvise in COM fails with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        public void StateChange(IMSVidDevice lpd, int oldState, int newState)
        {
            foreach (IMSVidDeviceEvent sink in new List<IMSVidDeviceEvent>(sinks.Values))
                sink.StateChange(lpd, oldState, newState);
        }
    }

    /// <summary>Raises StateChange on its advised sinks whenever its Status changes.</summary>
    public class GenericSink : Segment, MSVidGenericSink, IMSVidGraphSegment, IConnectionPointContainer
    {
        private const int Built = 1, Running = 2, Stopped = 3;
        private static readonly Guid SinkCategory = new Guid("4CDC8A54-DC56-4BC3-83E3-874148A68158");
        private readonly List<string> filters = new List<string>();
        private readonly DeviceEventConnectionPoint deviceEvents;
        private int status;

        public GenericSink(Guid clsid) : base(clsid)
        {
            deviceEvents = new DeviceEventConnectionPoint(this);
        }

        public string Name { get; private set; }
        public int Status
        {
            get => status;
            private set
            {
                int oldStatus = status;
                status = value;
                if (oldStatus != value)
                    deviceEvents.StateChange(this, oldStatus, value);
            }
        }
        public bool Power { get; set; }
        public MSVidSinkStreams SinkStreams { get; set; }
        public string Category => SinkCategory.ToString("B").ToUpperInvariant();
        public string ClassID => clsid.ToString("B").ToUpperInvariant();
        public Guid _Category => SinkCategory;
        public Guid _ClassID => clsid;

        public bool IsEqualDevice(IMSVidDevice Device) => ReferenceEquals(Device, this);

        public void SetSinkFilter(string bstrName) => Name = bstrName;

        public void AddFilter(string bstrName) => filters.Add(bstrName);

        public void ResetFilterList() => filters.Clear();

        public override void Build() => Status = Built;
        public override void PostRun() => Status = Running;
        public override void PostStop() => Status = Stopped;

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IMSVidDeviceEvent).GUID)
                throw new COMException("no connection point for " + riid, unchecked((int) 0x80040200)); // CONNECT_E_NOCONNECTION
            ppCP = deviceEvents;
        }
    }
}
