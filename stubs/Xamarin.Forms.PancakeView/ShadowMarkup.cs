// Stand-in for the Xamarin.Forms.PancakeView package (not served here): only the members this app uses.
using System;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms.PancakeView
{
    /// <summary>
    /// Builds a DropShadow inline in XAML: {pancakeView:ShadowMarkup Color=..., Offset=..., ...}.
    /// </summary>
    public class ShadowMarkup : IMarkupExtension<DropShadow>
    {
        public Color Color { get; set; } = Color.Black;

        public Point Offset { get; set; }

        public float BlurRadius { get; set; }

        public float Opacity { get; set; } = 1f;

        public DropShadow ProvideValue(IServiceProvider serviceProvider) =>
            new DropShadow { Color = Color, Offset = Offset, BlurRadius = BlurRadius, Opacity = Opacity };

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
