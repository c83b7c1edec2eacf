/*
 * Icon images looked up by file name; each read creates a new ImageSource, resolved from platform
 * resources.
 */
using Xamarin.Forms;

namespace TalvoNex.Core.Components
{
    internal static class ComponentImages
    {
        internal static ImageSource IcComponentSearchWhite => ImageSource.FromFile("ic_component_search_white.png");
        internal static ImageSource IcComponentHighlightOffWhite => ImageSource.FromFile("ic_component_highlight_off_white.png");
    }
}
