/*
 * Binds the DVidCapCtrl COM control to managed code. Its extern methods are forwarded by COM
 * interop to the native control. Its two extern events are served through
 * _IDVidCapCtrlEvents_Event, whose ComEventInterface attribute makes the runtime create an
 * _IDVidCapCtrlEvents_EventProvider that connects the handlers. Has reports how a property is
 * supported as a VidCapPropertySupport value, and GetRange fills five out parameters for one
 * property.
 */
namespace DSwclib3Lib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    ///DVidCapCtrlClass
    ///CoClass interfaces:
    /// DVidCapCtrl
    /// _IDVidCapCtrlEvents
    ///</summary>
    [ComImport()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("E5579112-6778-4563-A293-251772A42F84")]
    [ComSourceInterfacesAttribute("DSwclib3Lib._IDVidCapCtrlEvents\0\0")]
    [TypeLibTypeAttribute(((short)(18)))]
    public class DVidCapCtrlClass : IDVidCapCtrl, DVidCapCtrl, _IDVidCapCtrlEvents_Event {
        
        [DispId(3)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VidCapPropertySupport Has([In()] VidCapProperty Property);
        
        [DispId(4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRange([In()] VidCapProperty Property, out int pMin, out int pMax, out int pSteppingDelta, out int pDefault, out int pCapsFlags);
        
        /// <summary>
        /// setting is passed by reference in both directions, so the control may fill or replace
        /// the array the caller hands in; SetSetting has the same shape.
        /// </summary>
        [DispId(8)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSetting([In()] [Out()] ref Array setting);
        
        [DispId(9)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSetting([In()] [Out()] ref Array setting);

        [DispId(16)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLagtime([In()] int Prop, out int minLag, out int maxLag, out int meanLag, out int lagCount);

        public virtual extern event _IDVidCapCtrlEvents_DebugLogEventHandler DebugLog;

        public virtual extern event _IDVidCapCtrlEvents_ProgressEventHandler Progress;
    }
}
