// Stand-in for the Xamarin.FFImageLoading.Svg.Forms package (not served here): only the members this app uses.
using System.Collections.Generic;
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    /// <summary>
    /// A CachedImage for SvgImageSource pictures. ReplaceStringMap holds text swaps made in the
    /// SVG before it is drawn, on top of those of the source.
    /// </summary>
    public class SvgCachedImage : CachedImage
    {
        #region -- Bindable properties --

        public static readonly BindableProperty ReplaceStringMapProperty = BindableProperty.Create(
            nameof(ReplaceStringMap), typeof(Dictionary<string, string>), typeof(SvgCachedImage));

        #endregion

        #region -- Properties --

        public Dictionary<string, string> ReplaceStringMap
        {
            get => (Dictionary<string, string>)GetValue(ReplaceStringMapProperty);
            set => SetValue(ReplaceStringMapProperty, value);
        }

        #endregion
    }
}
