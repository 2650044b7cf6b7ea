/*
 * Binds the DSwclib3COM COM class to managed code, so each method call is routed through COM
 * interop to the native object; no method has a managed body. The class implements IDSwclib3COM
 * and the DSwclib3COM interface, and its DispId values match those in IDSwclib3COM. Camera lists
 * come back as untyped Array values, and a property range comes back through out parameters.
 */
namespace DSwclib3Lib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    /// <summary>
    ///DSwclib3COMClass
    ///CoClass interfaces:
    /// DSwclib3COM
    ///</summary>
    [ComImport()]
    [GuidAttribute("E5579116-6778-4563-A293-251772A42F84")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(((short)(2)))]
    public class DSwclib3COMClass : IDSwclib3COM, DSwclib3COM {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumCams();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array GetCamStrings();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array GetDevStrings();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array GetCamSerials();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCam([In()] int camNumber);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VidCapPropertySupport CamProperty_Support([In()] VidCapProperty Prop);
        
        /// <summary>
        /// All three results are out parameters, so the caller need not initialise pMin, pMax or
        /// pDelta before the call.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CamProperty_Range([In()] VidCapProperty Prop, out int pMin, out int pMax, out int pDelta);
    }
}
