/*
 * Declares wrappers for the video control's COM classes. Each extern member marked InternalCall
 * has no managed body: the runtime forwards the call to the underlying COM object through the
 * interface the class implements, marshaling arguments as the attributes direct. The input and
 * output device collections hand back a COM enumerator, which a custom marshaler turns into an
 * IEnumerator so foreach works on them. For the generic sink's StateChange, the event provider
 * gets the source's connection point and advises one sink helper per handler. Each sink helper
 * turns a COM callback into a call on its delegate.
 */
namespace MSVidCtlLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember makes Name the default property for late-bound callers; TypeLibType marks
    /// the coclass as hidden and restricted.
    /// </summary>
    [DefaultMember("Name"), Guid("AC1972F2-138A-4CA3-90DA-AE51112EDA28"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MSVidInputDeviceClass : IMSVidInputDevice, MSVidInputDevice
    {
        /// <summary>
        /// The comparison is made by the COM object; Device crosses as an interface pointer, so the
        /// other device object is referenced, not copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x90)]
        public virtual extern bool IsEqualDevice([MarshalAs(UnmanagedType.Interface), In] IMSVidDevice Device);
        /// <summary>
        /// The Struct marshaling passes v as a VARIANT by pointer, and the In on a ref parameter
        /// makes it in-only, so anything the COM side writes into the VARIANT is not copied back
        /// into v.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsViewable([MarshalAs(UnmanagedType.Struct), In] ref object v);
        /// <summary>
        /// Same in-only VARIANT passing as IsViewable, so v is unchanged after the call whatever
        /// the COM object does with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void View([MarshalAs(UnmanagedType.Struct), In] ref object v);
    }

    /// <summary>
    /// FCanCreate together with ComImport lets managed code create this collection with new, which
    /// makes the runtime create the COM object from the class Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("C5702CCC-9B79-11D3-B654-00C04F79498E"), ComImport]
    public class MSVidInputDevicesClass : IMSVidInputDevices, MSVidInputDevices, System.Collections.IEnumerable
    {
        /// <summary>
        /// The custom marshaler wraps the COM enumerator the object returns into a managed
        /// IEnumerator, which is what lets the collection satisfy System.Collections.IEnumerable
        /// and be used in foreach.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The device is passed as an interface pointer, so the collection holds a reference to the
        /// same COM object that the caller has.
        /// </summary>
        [DispId(-553), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] MSVidInputDevice pDB);
        /// <summary>
        /// The key goes across as a VARIANT built from the managed object's runtime type; which
        /// VARIANT types and values select an entry is decided by the COM collection.
        /// </summary>
        [DispId(-555), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object v);
    }

    /// <summary>
    /// Hidden and restricted, with the HWnd accessors exposed as plain SpecialName methods.
    /// get_HWnd returns the handle as a native-sized integer, while set_HWnd takes it as a
    /// _RemotableHandle passed by reference in one direction only.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComConversionLoss, Guid("CB4276E6-7D5F-4CF1-9727-629C5E6DB6AE"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted), ComImport]
    public class MSVidRectClass : IMSVidRect, MSVidRect
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: ComAliasName("MSVidCtlLib.wireHWND")]
        public virtual extern nint get_HWnd();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_HWnd([In, ComAliasName("MSVidCtlLib.wireHWND")] ref _RemotableHandle HWndVal);
    }

    /// <summary>
    /// A composition segment whose members all forward to the COM object. Compose receives the
    /// upstream and downstream segments as interface pointers, and Up and Down hand segments back
    /// through out parameters.
    /// </summary>
    [ComImport, Guid("CC23F537-18D4-4ECE-93BD-207A84726979"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MSVidFilePlaybackToAudioRendererClass : IMSVidCompositionSegment, MSVidFilePlaybackToAudioRenderer
    {
        /// <summary>
        /// The class identifier comes back through the out parameter rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The enumerator arrives as a fresh interface reference in the out parameter; the caller
        /// gets a wrapper around whatever enumerator the COM object created.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters pNewEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostBuild();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostStop();
        /// <summary>
        /// Forwards the event code and its two parameters unchanged to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEventNotify(int lEventCode, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm1, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decompose();
        /// <summary>
        /// Both neighbours are passed as interface pointers, so the COM object receives references
        /// to the caller's segment objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Compose([In, MarshalAs(UnmanagedType.Interface)] IMSVidGraphSegment upstream, [MarshalAs(UnmanagedType.Interface), In] IMSVidGraphSegment downstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Up([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment upstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Down([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment downstream);
    }

    /// <summary>
    /// Has the same member set and marshaling as the audio renderer composition class above, bound
    /// to a different class Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B401C5EB-8457-427F-84EA-A4D2363364B0"), ComImport]
    public class MSVidFilePlaybackToVideoRendererClass : IMSVidCompositionSegment, MSVidFilePlaybackToVideoRenderer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters pNewEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostBuild();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEventNotify(int lEventCode, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm1, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decompose();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Compose([MarshalAs(UnmanagedType.Interface), In] IMSVidGraphSegment upstream, [MarshalAs(UnmanagedType.Interface), In] IMSVidGraphSegment downstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Up([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment upstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Down([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment downstream);
    }

    /// <summary>
    /// Also the same composition members, under this class's own Guid; creatable with new because
    /// of FCanCreate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("2764BCE5-CC39-11D2-B639-00C04F79498E")]
    public class MSVidGenericCompositeClass : IMSVidCompositionSegment, MSVidGenericComposite
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters pNewEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostBuild();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEventNotify(int lEventCode, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm1, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decompose();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Compose([MarshalAs(UnmanagedType.Interface), In] IMSVidGraphSegment upstream, [In, MarshalAs(UnmanagedType.Interface)] IMSVidGraphSegment downstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Up([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment upstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Down([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment downstream);
    }

    /// <summary>
    /// ComSourceInterfaces names IMSVidDeviceEvent as the outgoing interface. The string form is a
    /// null-separated list ended by a double null, hence the trailing characters.
    /// </summary>
    [ComImport, Guid("4A5869CF-929D-4040-AE03-FCAFC5B9CD42"), ComSourceInterfaces("MSVidCtlLib.IMSVidDeviceEvent\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Name")]
    public class MSVidGenericSinkClass : IMSVidGenericSink2, MSVidGenericSink, IMSVidDeviceEvent_Event, IMSVidGenericSink, IMSVidGraphSegment
    {
        /// <summary>
        /// The public IsEqualDevice serves callers holding the class or IMSVidGenericSink2; the
        /// explicit IMSVidGenericSink.IsEqualDevice further down is what runs when the call is made
        /// through IMSVidGenericSink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqualDevice([In, MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        /// <summary>
        /// The filter name crosses as a BSTR; the marshaler allocates and frees it around the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSinkFilter([MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// The name crosses as a BSTR in the same way as SetSinkFilter; the COM object decides how
        /// names accumulate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilter([MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetFilterList();
        /// <summary>
        /// Explicit interface members such as this one are reachable only through an
        /// IMSVidGenericSink reference, not through the class type. The BSTR result is converted to
        /// a managed string and freed by the marshaler.
        /// </summary>
        extern string IMSVidGenericSink.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern int IMSVidGenericSink.Status
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The only IMSVidGenericSink property here with a setter; the value is passed in-only.
        /// </summary>
        extern bool IMSVidGenericSink.Power
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern string IMSVidGenericSink.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IMSVidGenericSink.ClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// TypeLibFunc marks this getter as restricted and hidden, so it is left out of script
        /// and late-bound views; the BStr Category is the visible form of the same value.
        /// </summary>
        extern Guid IMSVidGenericSink._Category
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            get;
        }
        extern Guid IMSVidGenericSink._ClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMSVidGenericSink.IsEqualDevice([In, MarshalAs(UnmanagedType.Interface)] IMSVidDevice Device);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMSVidGenericSink.SetSinkFilter([MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// The stream set is typed with the MSVidSinkStreams alias on both the getter and the
        /// setter, so values go across as that type.
        /// </summary>
        [ComAliasName("MSVidCtlLib.MSVidSinkStreams")]
        extern MSVidSinkStreams IMSVidGenericSink.SinkStreams
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("MSVidCtlLib.MSVidSinkStreams")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("MSVidCtlLib.MSVidSinkStreams")]
            set;
        }
        /// <summary>
        /// From here down, the segment members are public virtuals rather than explicit
        /// implementations, so they can be called on the class directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters pNewEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostBuild();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEventNotify(int lEventCode, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm1, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decompose();
        /// <summary>
        /// Adding or removing a handler here is routed through the event interface to the event
        /// provider below, which does the connection-point work.
        /// </summary>
        public virtual extern event IMSVidDeviceEvent_StateChangeEventHandler StateChange;
    }

    /// <summary>
    /// Shaped like the input device collection, but Add takes IMSVidOutputDevice; enumeration uses
    /// the same custom marshaler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("C5702CCD-9B79-11D3-B654-00C04F79498E"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MSVidOutputDevicesClass : IMSVidOutputDevices, MSVidOutputDevices, System.Collections.IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-553)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IMSVidOutputDevice pDB);
        [DispId(-555), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object v);
    }

    /// <summary>
    /// Another composition segment with the same members and marshaling as the playback composition
    /// classes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("6AD28EE1-5002-4E71-AAF7-BD077907B1A4"), ComImport]
    public class MSVidMPEG2DecoderToClosedCaptioningClass : IMSVidCompositionSegment, MSVidMPEG2DecoderToClosedCaptioning
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters pNewEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostBuild();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostRun();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEventNotify(int lEventCode, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm1, [ComAliasName("MSVidCtlLib.LONG_PTR")] int lEventParm2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decompose();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Compose([MarshalAs(UnmanagedType.Interface), In] IMSVidGraphSegment upstream, [MarshalAs(UnmanagedType.Interface), In] IMSVidGraphSegment downstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Up([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment upstream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Down([MarshalAs(UnmanagedType.Interface)] out IMSVidGraphSegment downstream);
    }

    /// <summary>
    /// Hidden and restricted like the input device class; IsEqualDevice is the only member declared
    /// here.
    /// </summary>
    [Guid("87EB890D-03AD-4E9D-9866-376E5EC572ED"), DefaultMember("Name"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
    public class MSVidOutputClass : IMSVidOutputDevice, MSVidOutput
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x90)]
        public virtual extern bool IsEqualDevice([MarshalAs(UnmanagedType.Interface), In] IMSVidDevice Device);
    }

    /// <summary>
    /// Created by the runtime with the event source when a handler is first added through
    /// IMSVidDeviceEvent_Event. Each handler gets its own sink helper, advised on the source's
    /// IMSVidDeviceEvent connection point and unadvised when that handler is removed.
    /// </summary>
    internal sealed class IMSVidDeviceEvent_EventProvider : IMSVidDeviceEvent_Event
    {
        /// <summary>
        /// Assigned once in the constructor and used by every add and remove to advise and unadvise
        /// sink helpers.
        /// </summary>
        private readonly System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One helper per successful add, kept in add order; remove takes the first helper whose
        /// delegate matches.
        /// </summary>
        private readonly System.Collections.Generic.List<IMSVidDeviceEvent_SinkHelper> m_aEventSinkHelpers = new System.Collections.Generic.List<IMSVidDeviceEvent_SinkHelper>();

        /// <summary>
        /// pSource must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public IMSVidDeviceEvent_EventProvider(object pSource)
        {
            // The IID is read from the IMSVidDeviceEvent interface's Guid attribute and passed by
            // ref as FindConnectionPoint requires. A failing HRESULT from the lookup surfaces as
            // an exception, so construction does not complete without a connection point.
            Guid iid = typeof(IMSVidDeviceEvent).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pSource).FindConnectionPoint(ref iid, out m_ConnectionPoint);
        }

        /// <summary>
        /// Every add advises a new connection, and every matching remove tears one down. For
        /// example, adding handler h twice advises two helpers with two cookies; removing h once
        /// unadvises only the first, so h still runs once per state change.
        /// </summary>
        public event IMSVidDeviceEvent_StateChangeEventHandler StateChange
        {
            add
            {
                // A new helper is built even when the same delegate was added before; duplicates
                // are not merged.
                IMSVidDeviceEvent_SinkHelper helper = new IMSVidDeviceEvent_SinkHelper(value);
                // Advise writes the connection cookie straight into the helper's field, which is
                // why m_dwCookie is a public writable field.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The helper is listed only after Advise returns, so if Advise throws the list is
                // left unchanged.
                m_aEventSinkHelpers.Add(helper);
            }
            remove
            {
                // Delegate equality compares target and method, so an equal delegate instance
                // matches, not only the exact same object.
                IMSVidDeviceEvent_SinkHelper helper = m_aEventSinkHelpers.Find(h => h.m_StateChangeDelegate == value);
                // A handler that was never added, or was already removed, finds no helper and is
                // ignored.
                if (helper == null)
                {
                    return;
                }
                // Unadvise runs before the list removal; if it throws, the helper stays listed and
                // the removal can be retried.
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                m_aEventSinkHelpers.Remove(helper);
            }
        }
    }

    /// <summary>
    /// The object the event source calls back: it passes each StateChange on to one delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IMSVidDeviceEvent_SinkHelper : IMSVidDeviceEvent
    {
        /// <summary>
        /// Filled in by Advise and passed back to Unadvise to identify this connection.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Fixed at construction and compared by the provider's remove to locate this helper.
        /// </summary>
        public readonly IMSVidDeviceEvent_StateChangeEventHandler m_StateChangeDelegate;

        public IMSVidDeviceEvent_SinkHelper(IMSVidDeviceEvent_StateChangeEventHandler handler)
        {
            m_StateChangeDelegate = handler;
        }

        /// <summary>
        /// Called by the event source through IMSVidDeviceEvent; the three arguments go to the
        /// delegate unchanged. An exception from the delegate goes back to the COM caller as a
        /// failing HRESULT.
        /// </summary>
        public void StateChange(IMSVidDevice lpd, int oldState, int newState)
        {
            m_StateChangeDelegate(lpd, oldState, newState);
        }
    }
}
