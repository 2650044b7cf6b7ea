/*
 * Holds the rest of the DSwclib3 interop declarations: CoClass interfaces that let new create the
 * COM classes, the enums the methods take and return, and the event wiring for DVidCapCtrl. When a
 * handler is added to DebugLog or Progress, the runtime creates an
 * _IDVidCapCtrlEvents_EventProvider. On first use it finds the control's connection point, and
 * then it advises one _IDVidCapCtrlEvents_SinkHelper per handler. Removing the last handler
 * unadvises it and releases the connection point. Add and remove for both events share one lock,
 * one helper list and one connection point.
 */
namespace DSwclib3Lib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Runtime.CompilerServices;

    #pragma warning disable 67
    /// <summary>
    /// Shares its GUID with VCapFilterEnumClass, and CoClass makes new VCapFilterEnum() create that
    /// class.
    /// </summary>
    [TypeLibType((short)2656)]
    [Guid("E5579115-6778-4563-A293-251772A42F84")]
    [ComImport]
    [CoClass(typeof(VCapFilterEnumClass))]
    public interface VCapFilterEnum : IVCapFilterEnum
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("E5579115-6778-4563-A293-251772A42F84")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImport()]
    public class VCapFilterEnumClass : IVCapFilterEnum, VCapFilterEnum
    {

        /// <summary>
        /// ClsID travels as a BSTR and the result comes back as an IDispatch, so the caller gets a
        /// plain object and can reach its members only late-bound.
        /// </summary>
        [DispId(1)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object EnumerateFilter([In()] [MarshalAs(UnmanagedType.BStr)] string ClsID);

        /// <summary>
        /// Turns a KnownDeviceCat value into a BSTR string, the same form EnumerateFilter takes as
        /// its ClsID.
        /// </summary>
        [DispId(2)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DeviceCatClsid([In()] KnownDeviceCat deviceCatEnum);
    }
    
    /// <summary>
    /// The CoClass attribute makes "new DVidCapCtrl()" create a DVidCapCtrlClass instance.
    /// </summary>
    [TypeLibType((short)2656)]
    [GuidAttribute("E5579112-6778-4563-A293-251772A42F84")]
    [ComImport()]
    [CoClass(typeof(DVidCapCtrlClass))]
    public interface DVidCapCtrl : IDVidCapCtrl, _IDVidCapCtrlEvents_Event
    {
    }

    /// <summary>
    /// Shares its GUID with VCapCollectionClass, and CoClass makes new VCapCollection() create that
    /// class.
    /// </summary>
    [TypeLibType((short)2656)]
    [GuidAttribute("E5579113-6778-4563-A293-251772A42F84")]
    [ComImport()]
    [CoClass(typeof(VCapCollectionClass))]
    public interface VCapCollection : IVCapCollection
    {
    }

    /// <summary>
    /// Several names share a value, so Enum.ToString on 0, 20, 30 or 31 may return either alias.
    /// VCP_FirstElement through VCP_LastElement spans 32 values, 0 to 31.
    /// </summary>
    [GuidAttribute("E5579103-6778-4563-A293-251772A42F84")]
    public enum VidCapProperty
    {
        VCP_Brightness = 0,
        VCP_FirstElement = 0,
        VCP_Contrast = 1,
        VCP_Hue = 2,
        VCP_Saturation = 3,
        VCP_Sharpness = 4,
        VCP_Gamma = 5,
        VCP_ColorEnable = 6,
        VCP_WhiteBalance = 7,
        VCP_BacklightCompensation = 8,
        VCP_WhiteBalanceMode = 9,
        VCP_WhiteBalRed = 10,
        VCP_WhiteBalBlue = 11,
        VCP_FlickerFree = 12,
        VCP_Flicker50_60 = 13,
        VCP_FPS = 14,
        VCP_Exposure = 15,
        VCP_Gain = 16,
        VCP_FlipHorizontal = 17,
        VCP_FlipVertical = 18,
        VCP_AutoExposure = 19,
        VCP_AutoAll = 20,
        /// <summary>
        /// Equals VCP_AutoAll, so a loop from VCP_FirstElement through VCP_LastSetting visits 21
        /// values, 0 to 20, and stops before VCP_ActualFrameRate.
        /// </summary>
        VCP_LastSetting = 20,
        VCP_ActualFrameRate = 21,
        VCP_LED = 22,
        VCP_Setting = 23,
        VCP_ExtTrigger = 24,
        VCP_SWTrigger = 25,
        VCP_Pan = 26,
        VCP_Tilt = 27,
        VCP_Roll = 28,
        VCP_Zoom = 29,
        VCP_Iris = 30,
        /// <summary>
        /// Same value as VCP_Iris, so either name sends 30 to the native side.
        /// </summary>
        VCP_CamExposure = 30,
        VCP_Focus = 31,
        VCP_LastElement = 31,
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [GuidAttribute("E5579108-6778-4563-A293-251772A42F84")]
    public enum KnownDeviceCat
    {
        CGC_VideoCapture = 0,
        CGC_VideoCompressor = 1,
        CGC_AudioCompressor = 2,
        CGC_AudioCapture = 3,
        CGC_AudioRender = 4,
        CGC_DirectShowFilters = 5,
        CGC_MidiRenderer = 6,
        CGC_ExternalRenderers = 7,
        CGC_DeviceControlFilters = 8,
        CGC_ActiveMovie = 9,
        CGC_DVDHWDecoders = 10,
    }

    /// <summary>
    /// Values skip 2, so casting 2 gives a KnownChipsetCat that Enum.IsDefined rejects.
    /// </summary>
    [GuidAttribute("E5579101-6778-4563-A293-251772A42F84")]
    public enum KnownChipsetCat
    {
        CSX_Unknown = 0,
        CSX_SAA8112 = 1,
        CSX_SAA8116 = 3,
        CSX_CREALIVEULTRA = 4,
        CSX_LOGIFUSION = 5,
    }

    /// <summary>
    /// VCS_both is 3, which equals VCS_get | VCS_set. For example, (value &amp; VCS_set) != 0 is
    /// true for both VCS_set and VCS_both, even without a Flags attribute.
    /// </summary>
    [GuidAttribute("E5579102-6778-4563-A293-251772A42F84")]
    public enum VidCapPropertySupport
    {
        VCS_no = 0,
        VCS_get = 1,
        VCS_set = 2,
        VCS_both = 3,
    }
    
    /// <summary>
    /// The control calls this dispatch interface on each advised sink; DispIds 1 and 2 select
    /// DebugLog and Progress.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("E5579111-6778-4563-A293-251772A42F84")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IDVidCapCtrlEvents
    {
        
        // Method _IDVidCapCtrlEvents.DebugLog(logEntry As String)
        [DispId(1)]
        [TypeLibFunc((short)0x40)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DebugLog([In] [MarshalAs(UnmanagedType.BStr)] string logEntry);
        
        // Method _IDVidCapCtrlEvents.Progress(percent As Single)
        [DispId(2)]
        [TypeLibFunc((short)0x40)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Progress([In] System.Single percent);
    }
    #pragma warning restore 67

    /// <summary>
    /// Matches the sink's DebugLog signature, so the helper can pass the string on unchanged.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IDVidCapCtrlEvents_DebugLogEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string logEntry);

    [ComVisibleAttribute(false)]
    public delegate void _IDVidCapCtrlEvents_ProgressEventHandler([In] System.Single percent);

    /// <summary>
    /// The runtime reads ComEventInterface to create the provider when a handler is hooked on the
    /// control.
    /// </summary>
    [ComEventInterface(typeof(_IDVidCapCtrlEvents), typeof(_IDVidCapCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisibleAttribute(false)]
    public interface _IDVidCapCtrlEvents_Event
    {
        event _IDVidCapCtrlEvents_DebugLogEventHandler DebugLog;
        event _IDVidCapCtrlEvents_ProgressEventHandler Progress;
    }

    // Event source helper class
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IDVidCapCtrlEvents_SinkHelper: _IDVidCapCtrlEvents
    {
        /// <summary>
        /// Each helper has only one of these two delegates set: add_DebugLog fills this one and
        /// add_Progress the other, so each helper forwards a single kind of event.
        /// </summary>
        public _IDVidCapCtrlEvents_DebugLogEventHandler m_DebugLogDelegate;
        public _IDVidCapCtrlEvents_ProgressEventHandler m_ProgressDelegate;

        /// <summary>
        /// Cookie that Advise writes; the remove methods and Finalize give it back to Unadvise to
        /// end this helper's connection.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Implementation of _IDVidCapCtrlEvents DebugLog
        /// </summary>
        public void DebugLog(string logEntry)
        {
            // A helper made by add_Progress has no DebugLog delegate, so this null check makes it
            // ignore DebugLog calls that reach it.
            if (m_DebugLogDelegate != null) m_DebugLogDelegate(logEntry);
        }

        /// <summary>
        /// Implementation of _IDVidCapCtrlEvents Progress
        /// </summary>
        public void Progress(float percent)
        {
            if (m_ProgressDelegate != null) m_ProgressDelegate(percent);
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers. The
        /// fields stay cleared until Advise and the add method fill them.
        /// </summary>
        internal _IDVidCapCtrlEvents_SinkHelper()
        {
            m_dwCookie=0;
            m_DebugLogDelegate=null;
            m_ProgressDelegate=null;
        }
    }

    /// <summary>
    /// Event proxy class for COM source 'DSwclib3Lib.DVidCapCtrlClass' CoClass
    /// </summary>
    internal sealed partial class _IDVidCapCtrlEvents_EventProvider : _IDVidCapCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the cast in the constructor, which throws InvalidCastException if the object
        /// lacks IConnectionPointContainer.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and again after the last handler is removed; the remove methods
        /// return early while it is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found lazily by Init. Null also means no handler is connected, and the add methods check
        /// that to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Constructor
        /// </summary>
        public _IDVidCapCtrlEvents_EventProvider(object obj)
        {
            // Only stores the container; no connection point is looked up until a handler is
            // added.
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Initialize a connection point for connections
        /// </summary>
        private void Init()
        {
            Guid guid = typeof(_IDVidCapCtrlEvents).GUID;
            // Looks up the connection point by the event interface's GUID; if the control reports
            // a failure, the add call that triggered Init throws.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
            // A new list each time, since the previous one was dropped when the last handler was
            // removed.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Implement add for event DebugLog
        /// </summary>
        public void add_DebugLog(_IDVidCapCtrlEvents_DebugLogEventHandler handler)
        {
            // The same lock guards all four add and remove methods, so Init, Advise and list
            // changes never interleave between them.
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                _IDVidCapCtrlEvents_SinkHelper helper = new _IDVidCapCtrlEvents_SinkHelper ();
                // Advise runs before the delegate is set, so a callback that arrives in between
                // finds a null delegate and the helper drops it.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DebugLogDelegate = handler;
                // Each add makes its own helper and connection, so adding the same handler twice
                // gives two connections and two calls per event.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Implement remove for event DebugLog
        /// </summary>
        public void remove_DebugLog(_IDVidCapCtrlEvents_DebugLogEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;
                // count is taken before the removal, so count == 1 below means the list is now
                // empty.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IDVidCapCtrlEvents_SinkHelper helper = (_IDVidCapCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Only the first helper whose delegate equals handler is removed, so a handler
                    // added twice needs two removes. Progress helpers have a null DebugLog
                    // delegate and are skipped.
                    if (helper.m_DebugLogDelegate != null && helper.m_DebugLogDelegate.Equals (handler))
                    {
                        m_aEventSinkHelpers.RemoveAt (index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) // we just removed the last entry in the list
                        {
                            // Example: with one DebugLog and one Progress handler, count is 2 and
                            // the connection stays. Removing the second handler then sees count 1
                            // and releases the connection, so the next add runs Init again.
                            Marshal.ReleaseComObject (m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Leaving right after RemoveAt keeps the loop from reading past the
                        // shortened list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Implement add for event Progress
        /// </summary>
        public void add_Progress(_IDVidCapCtrlEvents_ProgressEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init();
                _IDVidCapCtrlEvents_SinkHelper helper = new _IDVidCapCtrlEvents_SinkHelper ();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Same steps as add_DebugLog, but only the Progress delegate is filled.
                helper.m_ProgressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Implement remove for event Progress
        /// </summary>
        public void remove_Progress(_IDVidCapCtrlEvents_ProgressEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IDVidCapCtrlEvents_SinkHelper helper = (_IDVidCapCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Matches only helpers made by add_Progress; DebugLog helpers have a null
                    // Progress delegate.
                    if (helper.m_ProgressDelegate != null && helper.m_ProgressDelegate.Equals (handler))
                    {
                        m_aEventSinkHelpers.RemoveAt (index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) // we just removed the last entry in the list
                        {
                            Marshal.ReleaseComObject (m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Explicit implementation reached when the control's event is hooked or unhooked; it only
        /// forwards to add_DebugLog or remove_DebugLog.
        /// </summary>
        event _IDVidCapCtrlEvents_DebugLogEventHandler _IDVidCapCtrlEvents_Event.DebugLog
        {
            add { add_DebugLog(value); }
            remove { remove_DebugLog(value); }
        }

        event _IDVidCapCtrlEvents_ProgressEventHandler _IDVidCapCtrlEvents_Event.Progress
        {
            add { add_Progress(value); }
            remove { remove_Progress(value); }
        }

        /// <summary>
        /// Stands for the finalizer: unadvises every helper still connected and releases the
        /// connection point, letting no exception escape.
        /// </summary>
        public void Finalize()
        {
            lock(this)
            {
                try
                {
                    // Returns when nothing is connected, either because no handler was ever added
                    // or because the last one was removed.
                    if (m_ConnectionPoint == null) return;
                    // The catch covers the whole block, so an exception from one Unadvise skips
                    // the remaining helpers and the release.
                    foreach (_IDVidCapCtrlEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Implementation of IDisposable
        /// </summary>
        public void Dispose()
        {
            // Runs the same cleanup as Finalize, then tells the GC not to finalize this object.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// CoClass target of VCapCollection; each member is extern and forwarded to the native
    /// collection.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("E5579113-6778-4563-A293-251772A42F84")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImport()]
    public class VCapCollectionClass : IVCapCollection, VCapCollection, IEnumerable
    {
        
        /// <summary>
        /// DispId -4 marks the COM new-enumerator member; the custom marshaler wraps the
        /// IEnumVARIANT it returns so foreach works on the collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        [TypeLibFunc(((short)(64)))]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Struct)] object Key, [In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Takes only Item under its own DispId, as the keyless form of Add.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add1([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Index travels as a VARIANT, so the caller passes whatever key or position value the
        /// native collection accepts.
        /// </summary>
        [DispId(4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }



    /// <summary>
    /// Interface for enumerating filters
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("E5579107-6778-4563-A293-251772A42F84")]
    [ComImport()]
    public interface IVCapFilterEnum
    {
        
        // Method EnumerateFilter([In, MarshalAs(UnmanagedType.BStr)] string ClsID)
        [DispId(1)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object EnumerateFilter([In()] [MarshalAs(UnmanagedType.BStr)] string ClsID);
        
        // Method DeviceCatClsid([In] KnownDeviceCat deviceCatEnum)
        [DispId(2)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceCatClsid([In()] KnownDeviceCat deviceCatEnum);
    }

    /// <summary>
    /// CoClass makes new DSwclib3COM() create a DSwclib3COMClass; ComVisible(false) keeps this
    /// interface out of the COM view of this assembly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E5579117-6778-4563-A293-251772A42F84")]
    [ComVisibleAttribute(false)]
    [ComImport()]
    [CoClass(typeof(DSwclib3COMClass))]
    public interface DSwclib3COM : IDSwclib3COM
    {
    }
}
