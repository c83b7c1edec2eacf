/*
 * Code-behind for the transfer order details page: it builds the XAML layout and, when a
 * TransferOrderDetailsViewModel is supplied, binds the page to it. A static factory builds the row
 * template for route points, with a round number badge beside a wrapped address, and makes each
 * row tappable.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Transfer;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewModels.Services.Transfer.Items;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Transfer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferOrderDetailsPage : SoltaRia.ViewControls.Base.BasePage
    {
        /// <summary>
        /// Sets no BindingContext itself, so it has to be assigned after construction.
        /// </summary>
        public TransferOrderDetailsPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The parameter is named BindingContext, so the page's own property is reached through
        /// this.
        /// </summary>
        public TransferOrderDetailsPage(TransferOrderDetailsViewModel BindingContext)
        {
            InitializeComponent();
            // Setting it after InitializeComponent means the bindings declared in XAML already
            // exist and resolve against this view model.
            this.BindingContext = BindingContext;
        }

        private static DataTemplate CreateRoutePointTemplate()
        {
            // The factory runs once per item, so each row gets its own views and no view instance
            // is shared between rows.
            return new DataTemplate(() =>
            {
                var numberLabel = new Label
                {
                    WidthRequest = 17d,
                    HeightRequest = 17d,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    BackgroundColor = AppColor.PaleGray,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    TextColor = AppColor.Navy,
                    FontSize = AppFontSize.Small
                };
                numberLabel.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(13.5));
                // The binding is resolved against the row's item, a TransferOrderPointViewModel,
                // not the page's view model.
                numberLabel.SetBinding(Label.TextProperty, nameof(TransferOrderPointViewModel.Number));

                // A 24-unit frame with corner radius 12, half its side, forms a white circle. It
                // surrounds the 17-unit label, leaving 3.5 units on each side.
                var numberFrame = new Frame
                {
                    BackgroundColor = AppColor.White,
                    Margin = new Thickness(0d, 1d, 0d, 0d),
                    HorizontalOptions = LayoutOptions.Center,
                    CornerRadius = 12f,
                    WidthRequest = 24d,
                    HeightRequest = 24d,
                    VerticalOptions = LayoutOptions.Center,
                    Content = numberLabel
                };

                var addressLabel = new Label
                {
                    Margin = new Thickness(0d, 16d),
                    FontSize = AppFontSize.BodySecondary,
                    LineBreakMode = LineBreakMode.WordWrap,
                    TextColor = AppColor.DeepSkyBlue
                };
                addressLabel.SetBinding(Label.TextProperty, nameof(TransferOrderPointViewModel.RoutePointAddress));

                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 8d
                };
                layout.SetValue(TouchEffect.NativeAnimationProperty, true);
                // The ripple colour is set only on Android; other platforms use the default native
                // animation.
                if (Device.RuntimePlatform == Device.Android)
                {
                    layout.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
                }
                // The row's context is the point item, so the command is found on the nearest
                // ancestor whose BindingContext is a TransferOrderDetailsViewModel. Because the
                // path is a string, renaming that property breaks the tap without a compile error.
                layout.SetBinding(TouchEffect.CommandProperty, new Binding(
                    "AddressTapCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(TransferOrderDetailsViewModel))));
                // "." passes the tapped point item itself as the command parameter.
                layout.SetBinding(TouchEffect.CommandParameterProperty, ".");

                // Children are added in order, so the badge sits left of the address.
                layout.Children.Add(numberFrame);
                layout.Children.Add(addressLabel);
                return layout;
            });
        }
    }
}
