using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A row holding a badge with its marks (for example a coloured dot before it), centred vertically.
    /// </summary>
    public class BaseBadgeContainer : StackLayout
    {
        public BaseBadgeContainer()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 4;
            VerticalOptions = LayoutOptions.Center;
        }
    }
}
