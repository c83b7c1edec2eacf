using FFImageLoading.Svg.Forms;
using TalvoNex.Extensions.Mobile;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// An SVG image tinted with TintColor (the icons' white fill is drawn in that colour). Color.Default leaves
    /// the image as drawn.
    /// </summary>
    public class ExtendedSvgCachedImage : SvgCachedImage
    {
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(
            nameof(TintColor), typeof(Color), typeof(ExtendedSvgCachedImage), Color.Default,
            propertyChanged: (b, o, n) => ((ExtendedSvgCachedImage)b).ApplyTint());

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        private void ApplyTint()
        {
            if (TintColor != Color.Default)
                this.SetTintColor(TintColor);
            else
                ReplaceStringMap = null;
        }
    }
}
