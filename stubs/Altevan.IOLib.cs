// Stand-in for the image library's interop type IOImage, which is not to be had here; it has no
// members, since nothing here calls any.
namespace Altevan.IOLib
{
    public interface IOImage
    {
    }
}
