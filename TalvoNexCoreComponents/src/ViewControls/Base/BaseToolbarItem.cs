using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    /// <summary>
    /// Toolbar item that the app's navigation bar draws itself: a vector icon, a raster icon or
    /// coloured text, in that order of precedence.
    /// </summary>
    public class BaseToolbarItem : ToolbarItem
    {
        #region -- Constructors --

        public BaseToolbarItem()
        {
        }

        public BaseToolbarItem(SvgImageSource iconSvgSource)
        {
            IconSvgSource = iconSvgSource;
        }

        #endregion

        #region -- Public properties --

        public static readonly BindableProperty IconSvgSourceProperty =
            BindableProperty.Create(nameof(IconSvgSource), typeof(SvgImageSource), typeof(BaseToolbarItem));

        public SvgImageSource IconSvgSource
        {
            get => (SvgImageSource) GetValue(IconSvgSourceProperty);
            set => SetValue(IconSvgSourceProperty, value);
        }

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(BaseToolbarItem), Color.Default);

        public Color TextColor
        {
            get => (Color) GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        #endregion
    }
}
