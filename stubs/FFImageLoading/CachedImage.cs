// Stand-in for Xamarin.FFImageLoading.Forms and .Svg.Forms (cached/SVG image views), which no
// registry here serves: the image views the app's pages and templates use. They keep their
// Source like a Xamarin.Forms Image and draw nothing (there is no screen to draw on).
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        // The same property as Image.Source, so Source = "<string>" and bindings to string paths
        // convert to an ImageSource as they do on an Image.
        public static new readonly BindableProperty SourceProperty = Image.SourceProperty;
    }
}

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : FFImageLoading.Forms.CachedImage
    {
    }
}
