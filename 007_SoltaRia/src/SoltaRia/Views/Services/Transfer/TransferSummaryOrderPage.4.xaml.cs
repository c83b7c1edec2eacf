using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;

using TalvoNex.Services;
using TalvoNex.Services.Info;

using SoltaRia.Helpers;
using SoltaRia.Resources;
using SoltaRia.ViewControls;
using SoltaRia.ViewControls.Base;

using SoltaRia.ViewModels.Services.Transfer;
using SoltaRia.ViewModels.Services.Transfer.Items;

namespace SoltaRia.Views.Services.Transfer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSummaryOrderPage : BasePage
    {
        /// <summary>
        /// Builds the row template for one estimated fixed route: a tappable row holding a radio
        /// button and the route name, then a thin divider. Bindings resolve against each item's
        /// binding context.
        /// </summary>
        private static DataTemplate CreateEstimatedRouteTemplate()
        {
            return new DataTemplate(() =>
            {
                var container = new StackLayout();

                var row = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 16d,
                    Padding = new Thickness(16d, 12d)
                };
                row.SetValue(TouchEffect.NativeAnimationProperty, true);
                // The ripple colour is only set on Android; other platforms keep the default
                // native touch animation.
                if (Device.RuntimePlatform == Device.Android)
                    row.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
                // The whole row carries the tap command, so tapping the name or padding acts like
                // tapping the radio button.
                row.SetBinding(TouchEffect.CommandProperty, new Binding("TapCommand"));

                var radioButton = new BaseRadioButton
                {
                    VerticalOptions = LayoutOptions.Center
                };
                // Every row shares one group name, so checking one route unchecks the others.
                radioButton.SetValue(BaseRadioButton.GroupProperty, "fixed-route-options");
                radioButton.SetBinding(BaseRadioButton.IsCheckedProperty, new Binding("IsChecked"));
                row.Children.Add(radioButton);

                var nameLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansRegular,
                    TextColor = AppColor.Navy
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                // A null or empty name hides the label instead of leaving an empty text element
                // beside the radio button.
                nameLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Name", converter: new IsNotNullOrEmptyConverter()));
                row.Children.Add(nameLabel);

                container.Children.Add(row);

                var separator = new BoxView
                {
                    HeightRequest = 1d,
                    Color = AppColor.BlueGray,
                    Opacity = 0.1
                };
                // The divider is hidden when IsLast is true, so the last row has no divider.
                separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLast", converter: new InvertedBoolConverter()));
                container.Children.Add(separator);

                return container;
            });
        }
	}
}
