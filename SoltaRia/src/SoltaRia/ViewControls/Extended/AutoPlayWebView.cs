using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A web view for stories and easter eggs whose media start on their own; ThemeColor is the
    /// background behind the page and ThemeOverlayColor the colour laid over it while it loads.
    /// </summary>
    public class AutoPlayWebView : ExtendedWebView
    {
        public static readonly BindableProperty ThemeColorProperty = BindableProperty.Create(
            nameof(ThemeColor), typeof(Color), typeof(AutoPlayWebView), Color.Default,
            propertyChanged: (b, o, n) => ((AutoPlayWebView)b).UpdateColor());

        public static readonly BindableProperty ThemeOverlayColorProperty = BindableProperty.Create(
            nameof(ThemeOverlayColor), typeof(Color), typeof(AutoPlayWebView), Color.Default,
            propertyChanged: (b, o, n) => ((AutoPlayWebView)b).UpdateColor());

        public AutoPlayWebView()
        {
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(IsPageLoaded))
                    UpdateColor();
            };
        }

        public Color ThemeColor
        {
            get => (Color)GetValue(ThemeColorProperty);
            set => SetValue(ThemeColorProperty, value);
        }

        public Color ThemeOverlayColor
        {
            get => (Color)GetValue(ThemeOverlayColorProperty);
            set => SetValue(ThemeOverlayColorProperty, value);
        }

        private void UpdateColor()
        {
            BackgroundColor = !IsPageLoaded && ThemeOverlayColor != Color.Default ? ThemeOverlayColor : ThemeColor;
        }
    }
}
