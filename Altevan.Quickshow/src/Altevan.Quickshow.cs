#pragma warning disable 1591

namespace Altevan.Quickshow
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// Dispatch-only event interface with no members; Init passes its GUID to FindConnectionPoint.
    /// </summary>
    [ComImport, Guid("315666E1-CD37-433F-8885-D7A4BE72C5EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IIShowEvents
    {
    }

    /// <summary>
    /// ComEventInterface links this .NET-side interface to the source interface and to the provider
    /// class that wires handlers; it declares no events.
    /// </summary>
    [ComEventInterface(typeof(_IIShowEvents), typeof(_IIShowEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IIShowEvents_Event
    {
    }


    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IIShowEvents_SinkHelper :
        _IIShowEvents
    {
        /// <summary>
        /// Cookie that Finalize passes to Unadvise to disconnect this sink; it starts at zero.
        /// </summary>
        public int m_dwCookie;
        
        internal _IIShowEvents_SinkHelper()
        {
            m_dwCookie = 0; 
        }
    }


    internal sealed partial class _IIShowEvents_EventProvider
                                     : _IIShowEvents_Event, IDisposable
    {                         
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers whose cookies Finalize unadvises; Init creates the list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Until this runs, m_ConnectionPoint stays null, so Finalize returns before it reaches the
        /// list that is created here.
        /// </summary>
        private void Init()
        {
            Guid guid = typeof(_IIShowEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
                        
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }	
       
        
        /// <summary>
        /// The cast throws InvalidCastException if the COM object does not expose
        /// IConnectionPointContainer.
        /// </summary>
        public _IIShowEvents_EventProvider(Object obj)
        {

            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }
        
        
        /// <summary>
        /// Runs the same cleanup as Finalize, then asks the runtime not to finalize this object.
        /// </summary>
        public void Dispose()
        {

            Finalize(); 
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Stands for the finalizer: unadvises every sink helper still connected and releases the
        /// connection point, letting no exception escape.
        /// </summary>
        public void Finalize()
        {
            // Locking on the instance serializes concurrent cleanup calls.
            lock (this)
            {
                try
                {
                    // If any Unadvise throws, the loop ends and the release is skipped, and the
                    // catch keeps the exception from reaching the caller.
                    if (m_ConnectionPoint == null) return;
                    foreach (_IIShowEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }
    }


    /// <summary>
    /// Dual interface, so its members can be called through the vtable or through IDispatch using
    /// the listed dispatch IDs.
    /// </summary>
    [ComImport, Guid("FDF8289D-1587-4CFF-9C30-9E824D8EB607"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIShow
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayProperties([In] int Handle);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void GetInterface([In] ref Guid type, [MarshalAs(UnmanagedType.IUnknown)] out object pVal);
    }

    /// <summary>
    /// Shares its GUID with IShowClass, whose CLSID the CoClass attribute uses when code creates an
    /// IShow.
    /// </summary>
    [ComImport, Guid("293E7D39-076A-4354-8DCD-385AF997E1BD"), CoClass(typeof(IShowClass))]
    public interface IShow : Altevan.IOGrabberInterfaces.IIOGrabber, _IIShowEvents_Event
    {
    }

    /// <summary>
    /// The source-interface list is null-delimited, and the double null ends it.
    /// </summary>
    [ComImport, Guid("293E7D39-076A-4354-8DCD-385AF997E1BD"), ComSourceInterfaces("Altevan.Quickshow._IIShowEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class IShowClass : Altevan.IOGrabberInterfaces.IIOGrabber, Altevan.Quickshow.IShow, _IIShowEvents_Event, Altevan.Quickshow.IIShow
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Read([In, MarshalAs(UnmanagedType.Interface)] Altevan.IOLib.IOImage image, [In, MarshalAs(UnmanagedType.Interface)] Altevan.IOGrabberInterfaces.IIOGrabProgress monitor);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_Size([In] short axis);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Input([In, MarshalAs(UnmanagedType.Interface)] Altevan.IOGrabberInterfaces.IIOGrabber source);
        /// <summary>
        /// The getter and setter of Input share dispatch ID 3, as a COM property's get and put do.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Altevan.IOGrabberInterfaces.IIOGrabber get_Input();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern short get_PixelType();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Preview([In, MarshalAs(UnmanagedType.Interface)] Altevan.IOLib.IOImage image, [In] int hdc, [In, MarshalAs(UnmanagedType.Interface)] Altevan.IOGrabberInterfaces.IIOGrabProgress monitor);
        /// <summary>
        /// Returns a raw interface pointer, not a runtime wrapper, so under COM rules the caller
        /// owns its reference and must release it.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindInterface([In] ref Guid riid, out IntPtr ppvObject);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Open();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Close();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_RangeMin();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_RangeMax();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_IsOpen();
        /// <summary>
        /// These two implement IIShow, which assigns their dispatch IDs 1 and 6; dispatch IDs are
        /// per interface, so they do not clash with Read and FindInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayProperties([In] int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterface([In] ref Guid type, [MarshalAs(UnmanagedType.IUnknown)] out object pVal);
    }
}

#pragma warning restore 1591
