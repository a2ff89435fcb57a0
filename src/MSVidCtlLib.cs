/*
 * Declares .NET bindings for the COM interfaces of a video control library, so managed code can
 * call device, playback, renderer, sink, graph-segment and collection objects through the runtime.
 * Each method and accessor of the COM-imported interfaces is marked as a runtime internal call, so
 * the runtime forwards the call to the COM object's vtable slot given by the member's position in
 * its interface. Member order in each interface must therefore match the native layout. Several
 * derived interfaces repeat their base members first, because a COM-imported interface does not
 * take over its base interface's slots. Interfaces marked CoClass can be created with new, while
 * the other class-named aliases only type references; event interfaces and delegates describe
 * callbacks, and collections expose foreach enumeration through a custom marshaler.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;
namespace MSVidCtlLib
{
    /// <summary>
    /// With no InterfaceType attribute the runtime treats this as a dual interface, so
    /// IsEqualDevice, its only declared member, takes the first slot after the seven IUnknown and
    /// IDispatch slots.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("334125C1-77E5-11D3-B653-00C04F79498E")]
    [DefaultMember("Name")]
    [ComImport]
    public interface IMSVidDataServices : IMSVidFeature
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT becomes an exception and the [out, retval] value
        /// becomes the return value; the bool is marshalled as VARIANT_BOOL, which is COM interop's
        /// default for bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(144)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
    }
    /// <summary>
    /// Root of the device hierarchy: IsEqualDevice passes another device to the native object and
    /// returns its answer. Every interface that repeats it keeps dispatch ID 144, so late-bound and
    /// early-bound callers reach the same member.
    /// </summary>
    [DefaultMember("Name")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1C15D47C-911D-11D2-B632-00C04F79498E")]
    [ComImport]
    public interface IMSVidDevice
    {
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
    }
    /// <summary>
    /// Callback contract for device state changes. The source calls StateChange with the device and
    /// its previous and new state as plain ints, which carry no enum type here, so handlers
    /// interpret the numbers themselves.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("StateChange")]
    [Guid("1C15D480-911D-11D2-B632-00C04F79498E")]
    [ComImport]
    public interface IMSVidDeviceEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StateChange([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);
    }
    /// <summary>
    /// Handler shape for StateChange as IMSVidDeviceEvent_Event exposes it. ComVisible(false) keeps
    /// the delegate out of COM type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    /// <summary>
    /// Has the same parameter list as the first handler, so one managed method can be bound to any
    /// of these numbered delegate types.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler_2([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler_3([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler_4([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler_5([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler_6([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler_7([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    [ComVisible(false)]
    public delegate void IMSVidDeviceEvent_StateChangeEventHandler_8([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);

    /// <summary>
    /// Renderer interface that exposes its compositor class and mixer bitmap as raw get_/set_
    /// method pairs. IsEqualDevice is repeated first so that the later members land in the slots
    /// after it.
    /// </summary>
    [DefaultMember("Name")]
    [Guid("15E496AE-82A8-4CF9-A6B6-C561DC60398F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMSVidEVR : IMSVidVideoRenderer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(144)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        /// <summary>
        /// The getter and setter share dispatch ID 133 because a COM property get and put are one
        /// dispatch member, told apart by invoke kind. Both are restricted and hidden from
        /// type-library browsers.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        Guid get__CustomCompositorClass();
        /// <summary>
        /// Because the class ID is passed by reference, it is marshalled as a pointer to a GUID.
        /// </summary>
        [DispId(133)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set__CustomCompositorClass([In] ref Guid CompositorCLSID);
        /// <summary>
        /// Reading returns the native IVMRMixerBitmap interface, while writing takes a
        /// _VMRALPHABITMAP structure by reference, so the two directions carry different types
        /// under dispatch ID 137.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(137)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IVMRMixerBitmap get__MixerBitmap();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(137)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void set__MixerBitmap([In] ref _VMRALPHABITMAP MixerPicture);
        /// <summary>
        /// Takes a picture, an opacity value and a destination rectangle in one call. The picture
        /// crosses as the stdole IPictureDisp interface and the rectangle as MSVidRect.
        /// </summary>
        [DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetupMixerBitmap([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp MixerPictureDisp, [In] int opacity, [In][MarshalAs(UnmanagedType.Interface)] MSVidRect rDest);
        /// <summary>
        /// Returns an IPictureDisp from the native object; a failing HRESULT surfaces as an
        /// exception rather than as a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(161)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp Capture();
    }
    /// <summary>
    /// Event contract that adds OnUserEvent after the repeated StateChange, so StateChange keeps
    /// the first slot it has in the device event interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("StateChange")]
    [Guid("349ABB10-883C-4F22-8714-CECAEEE45D62")]
    [ComImport]
    public interface IMSVidEVREvent : IMSVidOutputDeviceEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StateChange([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);
        /// <summary>
        /// Receives one int event code and nothing else, so the handler decides what each code
        /// means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnUserEvent([In] int lEventCode);
    }
    /// <summary>
    /// Delegate with the same single int parameter as OnUserEvent, used to bind a managed handler
    /// to that callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMSVidEVREvent_OnUserEventEventHandler([In] int lEventCode);

    /// <summary>
    /// Encoder feature that declares nothing beyond IsEqualDevice, so that is the only call made
    /// through this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C0020FD4-BEE7-43D9-A495-9F213117103D")]
    [DefaultMember("Name")]
    [ComImport]
    public interface IMSVidEncoder : IMSVidFeature
    {
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
    }
    /// <summary>
    /// Middle layer between devices and specific features. IMSVidDataServices and IMSVidEncoder
    /// derive from it, and MSVidFeature gives it a class-named alias.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Name")]
    [Guid("37B03547-A4C8-11D2-B634-00C04F79498E")]
    [ComImport]
    public interface IMSVidFeature : IMSVidDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(144)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
    }
    /// <summary>
    /// Feature-level event contract that repeats StateChange with the same signature, so a feature
    /// sink handles the same three arguments as a device sink.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("3DD2903C-E0AA-11D2-B63A-00C04F79498E")]
    [DefaultMember("StateChange")]
    [ComImport]
    public interface IMSVidFeatureEvent : IMSVidDeviceEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StateChange([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice lpd, [In] int oldState, [In] int newState);
    }
    /// <summary>
    /// Collection of features that also implements IEnumerable, so a foreach loop over it goes
    /// through the GetEnumerator declared below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C5702CD5-9B79-11D3-B654-00C04F79498E")]
    [ComImport]
    public interface IMSVidFeatures : IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum member. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so that this COM
        /// method is the one called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Adds one MSVidFeature. Dispatch IDs -553 here and -555 on Remove are the same pair that
        /// the input and output device collections use for their Add and Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-553)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] MSVidFeature pDB);
        /// <summary>
        /// The argument crosses as a VARIANT, so any boxed value or object reference can be passed.
        /// The native collection decides which kinds it accepts, and a rejected one surfaces as an
        /// exception.
        /// </summary>
        [DispId(-555)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] object v);
    }
    /// <summary>
    /// File playback device that repeats the input-device members IsViewable and View and then adds
    /// transport calls, all keeping their dispatch IDs so that late binding matches the vtable
    /// slots.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("37B03539-A4C8-11D2-B634-00C04F79498E")]
    [ComImport]
    public interface IMSVidFilePlayback : IMSVidPlayback
    {
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        /// <summary>
        /// IsViewable and View take the source as a VARIANT by reference, and [In] marks that
        /// VARIANT for marshalling from caller to callee.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsViewable([In][MarshalAs(UnmanagedType.Struct)] ref object v);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        void View([In][MarshalAs(UnmanagedType.Struct)] ref object v);
        /// <summary>
        /// Run, Pause and Stop take no arguments and report failure only through the HRESULT, which
        /// the runtime raises as an exception.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Run();
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Pause();
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Stop();
        /// <summary>
        /// Step passes its count as a 32-bit int; the native object decides what one step covers.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Step([In] int lStep);
    }
    /// <summary>
    /// Declares the same members as IMSVidFilePlayback, with the same dispatch IDs, and adds none
    /// of its own.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2F7E44AF-6E52-4660-BC08-D8D542587D72")]
    [ComImport]
    public interface IMSVidFilePlayback2 : IMSVidFilePlayback
    {
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        bool IsViewable([In][MarshalAs(UnmanagedType.Struct)] ref object v);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void View([In][MarshalAs(UnmanagedType.Struct)] ref object v);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        void Run();
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Pause();
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Stop();
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Step([In] int lStep);
    }
    /// <summary>
    /// EndOfMedia passes the sink the playback device typed as MSVidVideoPlaybackDevice, an alias
    /// that has no CoClass and so only types the reference.
    /// </summary>
    [Guid("37B0353A-A4C8-11D2-B634-00C04F79498E")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMSVidFilePlaybackEvent : IMSVidPlaybackEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EndOfMedia([In][MarshalAs(UnmanagedType.Interface)] MSVidVideoPlaybackDevice lpd);
    }
    /// <summary>
    /// Generic sink whose device properties are repeated in slot order. Name carries dispatch ID 0,
    /// the standard default-value member, which matches DefaultMember("Name").
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Name")]
    [Guid("6C29B41D-455B-4C33-963A-0D28E5E555EA")]
    [ComImport]
    public interface IMSVidGenericSink : IMSVidOutputDevice
    {
        [DispId(0)]
        new string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Status is read-only here and comes back as a raw int.
        /// </summary>
        [DispId(1)]
        int Status
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Power has both accessors, and the setter's [param: In] applies to the value passed in.
        /// </summary>
        [DispId(9)]
        bool Power
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// Category and ClassID come back as BSTR strings, while the restricted, hidden _Category
        /// and _ClassID return Guid values under their own dispatch IDs, 25 and 26.
        /// </summary>
        [DispId(23)]
        string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(24)]
        string ClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(25)]
        Guid _Category
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            get;
        }
        [DispId(26)]
        Guid _ClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        /// <summary>
        /// SetSinkFilter sends a filter name across as a BSTR, and the native object resolves which
        /// filter it names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetSinkFilter([MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Reads and writes the MSVidSinkStreams bit flags; for example, setting MSVidSink_Video |
        /// MSVidSink_Audio passes the value 3.
        /// </summary>
        [DispId(192)]
        [ComAliasName("MSVidCtlLib.MSVidSinkStreams")]
        MSVidSinkStreams SinkStreams
        {
            [return: ComAliasName("MSVidCtlLib.MSVidSinkStreams")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: ComAliasName("MSVidCtlLib.MSVidSinkStreams")]
            [param: In]
            set;
        }

    }
    /// <summary>
    /// Extends the generic sink with AddFilter and ResetFilterList. IsEqualDevice and SetSinkFilter
    /// are repeated with new so they come before the two added calls in this interface's declared
    /// order.
    /// </summary>
    [Guid("6B5A28F3-47F1-4092-B168-60CABEC08F1C")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Name")]
    public interface IMSVidGenericSink2 : IMSVidGenericSink
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void SetSinkFilter([MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// AddFilter takes one name per call as a BSTR, so adding several filters takes several
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddFilter([MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetFilterList();
    }
    /// <summary>
    /// Plain IUnknown interface, so its slots begin right after QueryInterface, AddRef and Release.
    /// GetClassID is repeated first to fill the IPersist slot it inherits.
    /// </summary>
    [Guid("238DEC54-ADEB-4005-A349-F772B9AFEBC4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IMSVidGraphSegment : IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns its result through an out parameter. IEnumFilters declares no methods here, so
        /// the enumerator can only be held or cast to another interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters pNewEnum);
        /// <summary>
        /// The lifecycle calls from Build through PostStop take no arguments. Their declaration
        /// order fixes their vtable slots, so reordering them would send each call to a different
        /// native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Build();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PostBuild();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PreRun();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PostRun();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PreStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PostStop();
        /// <summary>
        /// Passes an event code with two parameters that carry the LONG_PTR alias but are typed int
        /// here, so each crosses as 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEventNotify(int lEventCode, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm1, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Decompose();
    }
    /// <summary>
    /// IUnknown container that returns the graph and its segments through out parameters: input,
    /// outputs, renderers, features and composites, plus the parent container.
    /// </summary>
    [Guid("3DD2903D-E0AA-11D2-B63A-00C04F79498E")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMSVidGraphSegmentContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Graph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Input([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment ppInput);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Outputs([MarshalAs(UnmanagedType.Interface)] out IEnumMSVidGraphSegment ppOutputs);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void VideoRenderer([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment ppVR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AudioRenderer([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment ppAR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Features([MarshalAs(UnmanagedType.Interface)] out IEnumMSVidGraphSegment ppFeatures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Composites([MarshalAs(UnmanagedType.Interface)] out IEnumMSVidGraphSegment ppComposites);
        /// <summary>
        /// Marshalled as IUnknown, so the caller receives an untyped COM object and must cast it to
        /// the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ParentContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppContainer);
        /// <summary>
        /// Takes the segment to decompose as an argument, unlike IMSVidGraphSegment.Decompose,
        /// which takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Decompose([MarshalAs(UnmanagedType.Interface)] IMSVidGraphSegment pSegment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsWindowless();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetFocus();
    }
    /// <summary>
    /// Declares no members, so it serves only as the typed out value of EnumFilters.
    /// </summary>
    [Guid("58CB933B-BB80-48F2-9CD0-0299F5B120D1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IEnumFilters
    {
    }
    /// <summary>
    /// Declares no members and only types the outputs, features and composites enumerators that the
    /// container returns.
    /// </summary>
    [Guid("4514713C-3286-473D-9352-3252332F8451")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IEnumMSVidGraphSegment
    {
    }
    /// <summary>
    /// Declares no members and only types the graph that the container's Graph call returns.
    /// </summary>
    [Guid("A2191058-770E-4683-9B63-7A11C251EF21")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGraphBuilder
    {
    }
    /// <summary>
    /// Segment that joins an upstream and a downstream segment; the inherited segment members are
    /// redeclared first so that Compose, Up and Down follow them in the vtable.
    /// </summary>
    [Guid("17F06233-81DF-4A99-AE69-9BC00474C1DA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IMSVidCompositionSegment : IMSVidGraphSegment
    {
        /// <summary>
        /// These ten repeated members, GetClassID through Decompose, keep IMSVidGraphSegment's
        /// order. Adding or dropping one would shift Compose, Up and Down into other slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters pNewEnum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Build();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PostBuild();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PreRun();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PostRun();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PreStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PostStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void OnEventNotify(int lEventCode, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm1, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Decompose();
        /// <summary>
        /// Compose receives the upstream and downstream segments together, and Up and Down return
        /// them one at a time through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Compose([In][MarshalAs(UnmanagedType.Interface)] IMSVidGraphSegment upstream, [In][MarshalAs(UnmanagedType.Interface)] IMSVidGraphSegment downstream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Up([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment upstream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Down([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment downstream);
    }
    /// <summary>
    /// Shares the IID of IMSVidCompositionSegment and adds nothing. CoClass lets new
    /// MSVidFilePlaybackToAudioRenderer() create MSVidFilePlaybackToAudioRendererClass and return
    /// it typed as this interface.
    /// </summary>
    [Guid("17F06233-81DF-4A99-AE69-9BC00474C1DA")]
    [CoClass(typeof(MSVidFilePlaybackToAudioRendererClass))]
    [ComImport]
    public interface MSVidFilePlaybackToAudioRenderer : IMSVidCompositionSegment
    {
    }
    /// <summary>
    /// Uses the same IID and CoClass pattern as the audio variant; new creates
    /// MSVidFilePlaybackToVideoRendererClass.
    /// </summary>
    [Guid("17F06233-81DF-4A99-AE69-9BC00474C1DA")]
    [CoClass(typeof(MSVidFilePlaybackToVideoRendererClass))]
    [ComImport]
    public interface MSVidFilePlaybackToVideoRenderer : IMSVidCompositionSegment
    {
    }
    /// <summary>
    /// Uses the same IID and CoClass pattern; new creates MSVidGenericCompositeClass as a
    /// composition segment.
    /// </summary>
    [Guid("17F06233-81DF-4A99-AE69-9BC00474C1DA")]
    [CoClass(typeof(MSVidGenericCompositeClass))]
    [ComImport]
    public interface MSVidGenericComposite : IMSVidCompositionSegment
    {
    }
    /// <summary>
    /// Uses the same IID and CoClass pattern; new creates MSVidMPEG2DecoderToClosedCaptioningClass
    /// as a composition segment.
    /// </summary>
    [Guid("17F06233-81DF-4A99-AE69-9BC00474C1DA")]
    [CoClass(typeof(MSVidMPEG2DecoderToClosedCaptioningClass))]
    [ComImport]
    public interface MSVidMPEG2DecoderToClosedCaptioning : IMSVidCompositionSegment
    {
    }
    /// <summary>
    /// Managed view of the IMSVidDeviceEvent source: adding a StateChange handler advises a sink on
    /// the source object's connection point through the provider named below.
    /// </summary>
    [ComEventInterface(typeof(IMSVidDeviceEvent), typeof(IMSVidDeviceEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMSVidDeviceEvent_Event
    {
        /// <summary>
        /// The handler type fixes the callback arguments as the device, its old state and its new
        /// state.
        /// </summary>
        event IMSVidDeviceEvent_StateChangeEventHandler StateChange;
    }
    /// <summary>
    /// Shares IMSVidGenericSink2's IID, so new MSVidGenericSink() creates MSVidGenericSinkClass and
    /// returns it through the extended sink interface with AddFilter and ResetFilterList.
    /// </summary>
    [Guid("6B5A28F3-47F1-4092-B168-60CABEC08F1C")]
    [CoClass(typeof(MSVidGenericSinkClass))]
    [ComImport]
    public interface MSVidGenericSink : IMSVidGenericSink2
    {
    }
    /// <summary>
    /// Input device base for playback. IsEqualDevice is repeated with new so it takes the first
    /// dual slot, ahead of IsViewable (21) and View (22).
    /// </summary>
    [DefaultMember("Name")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7B1EBBAA-BF02-4DC8-8D0B-DD1D8CEABD89")]
    [ComImport]
    public interface IMSVidInputDevice : IMSVidDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(144)]
        new bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        /// <summary>
        /// The source is a VARIANT by reference; IsViewable tells whether View will take it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        bool IsViewable([In][MarshalAs(UnmanagedType.Struct)] ref object v);
        /// <summary>
        /// Hands the same VARIANT to the device. Calling IsViewable first gives a false result
        /// where View would instead fail with an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        void View([In][MarshalAs(UnmanagedType.Struct)] ref object v);
    }
    /// <summary>
    /// Shares IMSVidInputDevice's IID, so new MSVidInputDevice() creates MSVidInputDeviceClass.
    /// </summary>
    [Guid("7B1EBBAA-BF02-4DC8-8D0B-DD1D8CEABD89")]
    [CoClass(typeof(MSVidInputDeviceClass))]
    [ComImport]
    public interface MSVidInputDevice : IMSVidInputDevice
    {
    }
    /// <summary>
    /// Has the same collection layout as IMSVidFeatures, with MSVidInputDevice items: enumeration
    /// first, then Add, then Remove by VARIANT.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("431053C2-4CC2-40ED-BC4B-9F0F50AB3F38")]
    [ComImport]
    public interface IMSVidInputDevices : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-553)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] MSVidInputDevice pDB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-555)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] object v);
    }
    /// <summary>
    /// Shares IMSVidInputDevices' IID, so new creates MSVidInputDevicesClass as an enumerable
    /// collection.
    /// </summary>
    [Guid("431053C2-4CC2-40ED-BC4B-9F0F50AB3F38")]
    [CoClass(typeof(MSVidInputDevicesClass))]
    [ComImport]
    public interface MSVidInputDevices : IMSVidInputDevices
    {
    }
    /// <summary>
    /// Output device base on which IMSVidVideoRenderer, IMSVidGenericSink and MSVidOutput build.
    /// </summary>
    [DefaultMember("Name")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0F375C0E-9192-40A7-9093-3B83B68EBF9F")]
    [ComImport]
    public interface IMSVidOutputDevice : IMSVidDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(144)]
        new bool IsEqualDevice([In][MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
    }
    /// <summary>
    /// Shares IMSVidOutputDevice's IID, so new MSVidOutput() creates MSVidOutputClass.
    /// </summary>
    [Guid("0F375C0E-9192-40A7-9093-3B83B68EBF9F")]
    [CoClass(typeof(MSVidOutputClass))]
    [ComImport]
    public interface MSVidOutput : IMSVidOutputDevice
    {
    }
    /// <summary>
    /// Declares no members of its own and takes StateChange's contract from IMSVidDeviceEvent;
    /// IMSVidEVREvent derives from it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("BB6382EB-40F3-4F6B-B040-2E4C36B6D657")]
    [ComImport]
    public interface IMSVidOutputDeviceEvent : IMSVidDeviceEvent
    {
    }
    /// <summary>
    /// Add here takes the IMSVidOutputDevice interface itself, unlike the feature and input
    /// collections, which take class-named aliases.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F62BD62E-3312-45CB-9AEC-9F9E9CB935FE")]
    [ComImport]
    public interface IMSVidOutputDevices : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-553)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] IMSVidOutputDevice pDB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-555)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] object v);
    }
    /// <summary>
    /// Shares IMSVidOutputDevices' IID, so new creates MSVidOutputDevicesClass.
    /// </summary>
    [Guid("F62BD62E-3312-45CB-9AEC-9F9E9CB935FE")]
    [CoClass(typeof(MSVidOutputDevicesClass))]
    [ComImport]
    public interface MSVidOutputDevices : IMSVidOutputDevices
    {
    }
    /// <summary>
    /// Declares nothing itself; the file playback interfaces derive from it, and
    /// MSVidVideoPlaybackDevice aliases it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D993F8C9-37C9-4E1F-8A62-EE0AB352F95C")]
    [ComImport]
    public interface IMSVidPlayback : IMSVidInputDevice
    {
    }
    /// <summary>
    /// Has no CoClass, so it cannot be created with new and only types the device that EndOfMedia
    /// passes.
    /// </summary>
    [Guid("D993F8C9-37C9-4E1F-8A62-EE0AB352F95C")]
    [ComImport]
    public interface MSVidVideoPlaybackDevice : IMSVidPlayback
    {
    }
    /// <summary>
    /// Empty event contract that sits between the device events and IMSVidFilePlaybackEvent.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("CDCD48A5-8A00-4C75-9A1D-9AC742CFA951")]
    [ComImport]
    public interface IMSVidPlaybackEvent : IMSVidDeviceEvent
    {
    }
    /// <summary>
    /// The window handle is read as a native-sized integer and written as a _RemotableHandle, as
    /// MSVidRectClass shows, so both directions are raw get_ and set_ methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("417F7A4B-8CB9-4E00-8048-A93B18E468A4")]
    [ComConversionLoss]
    [ComImport]
    public interface IMSVidRect
    {
        /// <summary>
        /// Returns the handle as nint, so its width follows the process: 8 bytes in a 64-bit
        /// process and 4 in a 32-bit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("MSVidCtlLib.wireHWND")]
        nint get_HWnd();
        /// <summary>
        /// The structure is passed by reference and so is marshalled as a pointer to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_HWnd([In][ComAliasName("MSVidCtlLib.wireHWND")] ref _RemotableHandle HWndVal);
    }
    /// <summary>
    /// Shares IMSVidRect's IID, so new MSVidRect() creates MSVidRectClass, the type
    /// SetupMixerBitmap takes as its destination.
    /// </summary>
    [Guid("417F7A4B-8CB9-4E00-8048-A93B18E468A4")]
    [CoClass(typeof(MSVidRectClass))]
    [ComImport]
    public interface MSVidRect : IMSVidRect
    {
    }
    /// <summary>
    /// Bit flags for the streams a sink takes.
    /// </summary>
    public enum MSVidSinkStreams
    {
        /// <summary>
        /// Each value is a single bit, so combinations add up: Video with Audio is 3, all three
        /// streams are 7, and (s &amp; MSVidSink_Audio) != 0 tests for one stream.
        /// </summary>
        MSVidSink_Video = 1,
        MSVidSink_Audio = 2,
        MSVidSink_Other = 4
    }
    /// <summary>
    /// Declares no members here; IMSVidEVR derives from it.
    /// </summary>
    [DefaultMember("Name")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("43273696-5975-45D2-BB8A-30245EB5DF40")]
    [ComImport]
    public interface IMSVidVideoRenderer : IMSVidOutputDevice
    {
    }
    /// <summary>
    /// Shares IMSVidFeature's IID and has no CoClass, so it serves as the item type for
    /// IMSVidFeatures.Add.
    /// </summary>
    [Guid("37B03547-A4C8-11D2-B634-00C04F79498E")]
    [ComImport]
    public interface MSVidFeature : IMSVidFeature
    {
    }
    /// <summary>
    /// Standard COM IPersist interface, whose GetClassID reports the object's class ID through an
    /// out Guid.
    /// </summary>
    [Guid("0000010C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetClassID(out Guid pClassID);
    }
    /// <summary>
    /// Declares no members; it types the value that get__MixerBitmap returns.
    /// </summary>
    [Guid("95B9B691-69B3-4CE9-978F-55962BE805C5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IVMRMixerBitmap
    {
    }
    /// <summary>
    /// A window handle as it crosses a COM call: the marshalling context, then the handle itself for
    /// an in-process call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _RemotableHandle
    {
        /// <summary>
        /// With Pack = 4, the two ints sit at offsets 0 and 4, so the structure is 8 bytes long.
        /// </summary>
        public int fContext;
        public int hInproc;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _VMRALPHABITMAP
    {
    }
}
