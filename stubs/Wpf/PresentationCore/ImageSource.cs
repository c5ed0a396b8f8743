// Stand-in for WPF's System.Windows.Media.ImageSource (PresentationCore), for net10.0 builds.
namespace System.Windows.Media
{
    public abstract class ImageSource
    {
    }
}
