/*
 * Builds the transfer order summary page's code-side members and a row view for one estimated
 * route option. The page's binding context is the summary view model, resolved by id when the page
 * is constructed. The route row instead binds to members of TransferEstimatedRouteViewModel, so
 * whatever binding context the row receives must expose them. Closing either dismisses the hosting
 * popup or, without one, removes the current route tab. Each row shows a radio button, a duration,
 * route points and a cost, with shimmer placeholders while the duration or cost is still empty.
 */
namespace SoltaRia.Views.Services.Transfer
{
    using System;
    using System.Threading.Tasks;
    using Common;
    using Converters;
    using TalvoNex.Lifecycle;
    using TalvoNex.Mediation;
    using Rg.Plugins.Popup.Extensions;
    using ViewControls.Base;
    using ViewControls.Extended;
    using ViewModels.Services.Transfer;
    using ViewModels.Services.Transfer.Items;
    using Xamarin.CommunityToolkit.Converters;
    using Xamarin.CommunityToolkit.Effects;
    using Xamarin.Forms;

    public partial class TransferSummaryOrderPage : BasePage, ICloseable
    {
        public TransferSummaryOrderPage(Guid viewModelId)
        {
            // XAML-built children exist after this call, so the view model assigned next reaches
            // them through binding-context inheritance.
            InitializeComponent();

            ViewModel = ResolveViewModel(viewModelId);
        }

        /// <summary>
        /// Resolved from the container on every read; nothing is cached on the page.
        /// </summary>
        public IRequestProcessor RequestProcessor
            => AppResolver.Resolve<IRequestProcessor>();

        /// <summary>
        /// Typed view over BindingContext: the getter casts, so it returns null for an unset
        /// context and throws if the context holds another type.
        /// </summary>
        public TransferOrderSummaryViewModel ViewModel
        {
            get => (TransferOrderSummaryViewModel)BindingContext;

            set => BindingContext = value;
        }

        public async Task CloseAsync()
        {
            // The early return means a page shown in a popup never touches the tab page.
            if (Popup != null)
            {
                await Popup.DismissAsync();

                return;
            }

            // With no current tabbed page the null-conditional makes this a no-op.
            TransferTabbedPage.Current?.RemoveCurrentRouteTab();
        }

        private View CreateEstimatedRouteView()
        {
            // Two fixed columns (radio, duration), then the rest split 60:20, i.e. 3:1. Example:
            // width 375 minus 32 padding, 125 fixed and 18 spacing leaves 200, giving route points
            // 150 and cost 50.
            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                ColumnSpacing = 6,
                Padding = new Thickness(16, 14, 16, 0),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(1) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(25) },
                    new ColumnDefinition { Width = new GridLength(100) },
                    new ColumnDefinition { Width = new GridLength(60, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) }
                }
            };

            TouchEffect.SetNativeAnimation(grid, true);

            // The ripple colour is only set on Android; other platforms keep the default native
            // animation.
            if (Device.RuntimePlatform == Device.Android)
            {
                TouchEffect.SetNativeAnimationColor(grid, AppColor.RippleEffectWhite);
            }

            // The whole row is the tap target, so tapping anywhere runs the item's TapCommand.
            grid.SetBinding(TouchEffect.CommandProperty, nameof(TransferEstimatedRouteViewModel.TapCommand));

            var radioButton = new BaseRadioButton
            {
                VerticalOptions = LayoutOptions.Center
            };
            // Every row built here uses the same group string, so all route options share one
            // radio group.
            radioButton.SetValue(BaseRadioButton.GroupProperty, "estimated-route-options");
            radioButton.SetBinding(BaseRadioButton.IsCheckedProperty, nameof(TransferEstimatedRouteViewModel.IsChecked));
            grid.Children.Add(radioButton);

            var durationLabel = new Label
            {
                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                TextColor = AppColor.Navy,
                MaxLines = 1,
                VerticalOptions = LayoutOptions.Center
            };
            // The converter output gets a "~ " prefix, so a converted value X displays as "~ X".
            durationLabel.SetBinding(
                Label.TextProperty,
                new Binding(
                    nameof(TransferEstimatedRouteViewModel.EstimatedDuration),
                    converter: new DurationDisplayConverter(),
                    converterParameter: "True",
                    stringFormat: "~ {0}"));

            var durationShimmer = new ShimmerView
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(durationShimmer, 1);
            // IsNullOrEmptyConverter keeps the shimmer busy while EstimatedDuration is null or
            // empty; the label set as its view is shown once a value arrives.
            durationShimmer.SetBinding(
                ShimmerView.IsBusyProperty,
                new Binding(
                    nameof(TransferEstimatedRouteViewModel.EstimatedDuration),
                    converter: new IsNullOrEmptyConverter()));
            // Fixed placeholder size, 70 by 14, keeps the row height stable while loading.
            durationShimmer.SetValue(ShimmerView.BusyWidthRequestProperty, 70d);
            durationShimmer.SetValue(ShimmerView.BusyHeightRequestProperty, 14d);
            durationShimmer.SetValue(ShimmerView.ViewProperty, durationLabel);
            grid.Children.Add(durationShimmer);

            var routePointsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Spacing = 6
            };
            Grid.SetColumn(routePointsLayout, 2);
            // One child per route point is created from the template, and the layout follows
            // changes to the bound collection.
            routePointsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(TransferEstimatedRouteViewModel.RoutePointsCollection));
            BindableLayout.SetItemTemplate(routePointsLayout, new DataTemplate(CreateEstimatedRoutePointView));
            grid.Children.Add(routePointsLayout);

            var costLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalOptions = LayoutOptions.Center,
                MaxLines = 1,
                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                TextColor = AppColor.Navy
            };
            // The ruble sign is appended after the value, e.g. 450 displays as "450₽".
            costLabel.SetBinding(
                Label.TextProperty,
                new Binding(
                    nameof(TransferEstimatedRouteViewModel.EstimatedCost),
                    stringFormat: "{0}₽"));

            var costShimmer = new ShimmerView
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(costShimmer, 3);
            // Same loading rule as the duration: busy until EstimatedCost is non-empty.
            costShimmer.SetBinding(
                ShimmerView.IsBusyProperty,
                new Binding(
                    nameof(TransferEstimatedRouteViewModel.EstimatedCost),
                    converter: new IsNullOrEmptyConverter()));
            costShimmer.SetValue(ShimmerView.BusyWidthRequestProperty, 60d);
            costShimmer.SetValue(ShimmerView.BusyHeightRequestProperty, 14d);
            costShimmer.SetValue(ShimmerView.ViewProperty, costLabel);
            grid.Children.Add(costShimmer);

            var separator = new BoxView
            {
                HeightRequest = 1,
                Margin = new Thickness(0, 16, 0, 0),
                VerticalOptions = LayoutOptions.Start,
                Color = AppColor.BlueGray,
                Opacity = 0.1
            };
            Grid.SetRow(separator, 2);
            Grid.SetColumnSpan(separator, 4);
            // Inverting IsLast hides the separator under the final option only.
            separator.SetBinding(
                VisualElement.IsVisibleProperty,
                new Binding(
                    nameof(TransferEstimatedRouteViewModel.IsLast),
                    converter: new InvertedBoolConverter()));
            grid.Children.Add(separator);

            return grid;
        }
    }
}
