// Stand-in for the Xamarin.Forms.PancakeView package (not served here): only the members this app uses.
using System;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms.PancakeView
{
    /// <summary>
    /// Builds a Border inline in XAML: {pancakeView:BorderMarkup Color=..., Thickness=...}.
    /// </summary>
    public class BorderMarkup : IMarkupExtension<Border>
    {
        public Color Color { get; set; } = Color.Default;

        public int Thickness { get; set; }

        public Border ProvideValue(IServiceProvider serviceProvider) => new Border { Color = Color, Thickness = Thickness };

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
