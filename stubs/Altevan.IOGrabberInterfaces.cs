// Stand-in for the grabber interfaces type library's interop types, which are not to be had here:
// IIOGrabber declares the members that Altevan.Quickshow.IShowClass implements, under the same
// DispIds; IIOGrabProgress has no members, since nothing here calls any.
namespace Altevan.IOGrabberInterfaces
{
    using System;
    using System.Runtime.InteropServices;

    public interface IIOGrabber
    {
        [DispId(1)]
        bool Read([In, MarshalAs(UnmanagedType.Interface)] Altevan.IOLib.IOImage image, [In, MarshalAs(UnmanagedType.Interface)] IIOGrabProgress monitor);
        [DispId(2)]
        int get_Size([In] short axis);
        [DispId(3)]
        void set_Input([In, MarshalAs(UnmanagedType.Interface)] IIOGrabber source);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIOGrabber get_Input();
        [DispId(4)]
        short get_PixelType();
        [DispId(5)]
        bool Preview([In, MarshalAs(UnmanagedType.Interface)] Altevan.IOLib.IOImage image, [In] int hdc, [In, MarshalAs(UnmanagedType.Interface)] IIOGrabProgress monitor);
        [DispId(6)]
        void FindInterface([In] ref Guid riid, out IntPtr ppvObject);
        [DispId(7)]
        bool Open();
        [DispId(8)]
        bool Close();
        [DispId(9)]
        double get_RangeMin();
        [DispId(10)]
        double get_RangeMax();
        [DispId(11)]
        bool get_IsOpen();
    }

    public interface IIOGrabProgress
    {
    }
}
