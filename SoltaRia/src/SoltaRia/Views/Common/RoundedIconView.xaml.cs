/*
 * A rounded content view that shows one image source, switching between an SVG-capable element and
 * a plain image element depending on whether the bound source is an SvgImageSource.
 */
using FFImageLoading.Svg.Forms;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// Описывает вид округлой кнопки, для вывода вектора.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RoundedIconView : ContentView
    {
        /// <summary>
        /// Привязывает картинку с использованием FFImageLoading.
        /// </summary>
        public static readonly BindableProperty ImageProperty
            = BindableProperty.Create(nameof(Image), typeof(ImageSource), typeof(RoundedIconView),
                null, propertyChanged: (sender, oldValue, newValue) =>
                {
                    // Runs on every change of Image; exactly one of svgImage and image becomes
                    // visible, so a null value shows image and hides svgImage.
                    if (sender is not RoundedIconView imageView) return;
                    imageView.svgImage.IsVisible = newValue is SvgImageSource;
                    imageView.image.IsVisible = newValue is not SvgImageSource;
                });

        /// <summary>
        /// <see cref="ImageProperty"/>
        /// </summary>
        public ImageSource Image
        {
            // The cast succeeds for null and for any ImageSource subtype, including
            // SvgImageSource.
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        /// <summary>
        /// ctor
        /// </summary>
        public RoundedIconView()
        {
            InitializeComponent();
        }
    }
}
