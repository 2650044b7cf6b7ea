/*
 * Declares the COM interface that DSwclib3COMClass implements, with the same seven methods under
 * the same DispIds. Code can hold the object through this interface and call it without naming the
 * class.
 */
namespace DSwclib3Lib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4288)))]
    [GuidAttribute("E5579100-6778-4563-A293-251772A42F84")]
    public interface IDSwclib3COM {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumCams();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array GetCamStrings();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array GetDevStrings();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array GetCamSerials();
        /// <summary>
        /// camNumber is a plain int, not a VidCapProperty, and is passed to the native object as
        /// given.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCam([In()] int camNumber);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        VidCapPropertySupport CamProperty_Support([In()] VidCapProperty Prop);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CamProperty_Range([In()] VidCapProperty Prop, out int pMin, out int pMax, out int pDelta);
    }
}
