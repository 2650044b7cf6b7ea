/*
 * Declares the COM collection interface that VCapCollectionClass implements, extending IEnumerable
 * so a foreach can walk the native collection. GetEnumerator carries DispId -4, the standard COM
 * id for a new enumerator. The custom marshaler turns the IEnumVARIANT it returns into a managed
 * IEnumerator. Add and Add1 differ only in DispId and in whether a key is passed.
 */
namespace DSwclib3Lib {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [ComImport()]
    [GuidAttribute("E5579105-6778-4563-A293-251772A42F84")]
    [TypeLibTypeAttribute(((short)(4304)))]
    public interface IVCapCollection : IEnumerable {
        
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// UnmanagedType.Struct sends each object argument as a VARIANT, so Key and Item may be any
        /// value that fits in one.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.Struct)] object Key, [In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add1([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
