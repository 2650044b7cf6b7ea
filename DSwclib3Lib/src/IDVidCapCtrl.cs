/*
 * Declares the COM interface that DVidCapCtrlClass implements, with the property, settings and
 * lag-time methods under the same DispIds as the class. The events are kept apart on
 * _IDVidCapCtrlEvents_Event.
 */
namespace DSwclib3Lib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    [ComImport()]
    [TypeLibTypeAttribute(((short)(4304)))]
    [GuidAttribute("E5579104-6778-4563-A293-251772A42F84")]
    public interface IDVidCapCtrl {
        
        [DispId(3)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        VidCapPropertySupport Has([In()] VidCapProperty Property);
        
        [DispId(4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRange([In()] VidCapProperty Property, out int pMin, out int pMax, out int pSteppingDelta, out int pDefault, out int pCapsFlags);
        
        [DispId(8)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSetting([In()] [Out()] ref Array setting);
        
        [DispId(9)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSetting([In()] [Out()] ref Array setting);
        
        /// <summary>
        /// Prop here is a plain int rather than a VidCapProperty; the four lag figures come back
        /// only through out parameters.
        /// </summary>
        [DispId(16)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLagtime([In()] int Prop, out int minLag, out int maxLag, out int meanLag, out int lagCount);
    }
}
