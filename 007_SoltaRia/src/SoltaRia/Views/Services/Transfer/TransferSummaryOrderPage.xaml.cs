using Xamarin.Forms;
using SoltaRia.ViewControls.Base;
using SoltaRia.Converters;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Services.Transfer;
using Xamarin.CommunityToolkit.Effects;
using ReactiveUI;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Services.Transfer.Items;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Xamarin.CommunityToolkit.Converters;
using SoltaRia.Helpers;
using SoltaRia.ViewControls;
using SoltaRia.Infrastructure;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using SoltaRia.Views.Services.Schedule.Trip;
using SoltaRia.Views.Services.Transfer.BackItems;
using SoltaRia.Views.Services.Transfer.Items;
using Splat;

namespace SoltaRia.Views.Services.Transfer
{
    using System;
    using System.Threading.Tasks;
    using Common;
    using Converters;
    using TalvoNex.Lifecycle;
    using TalvoNex.Mediation;
    using ViewControls.Base;
    using ViewControls.Extended;
    using ViewModels.Services.Transfer;
    using ViewModels.Services.Transfer.Items;
    using Xamarin.CommunityToolkit.Converters;
    using Xamarin.CommunityToolkit.Effects;
    using Xamarin.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;
    using SoltaRia.Services.Transport.Tickets;
    using SoltaRia.ViewModels.Services.Transfer.Items;
    using ReactiveUI;
    using Xamarin.Forms.Xaml;
    using static Helpers.OnUserAction;

    /// <summary>
    /// Итоговый вид заказа
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSummaryOrderPage : BasePage, ICloseable
    {
        /// <summary>
        /// Code-only page: the layout is built in code from the constructor, so bindings resolve
        /// against whatever BindingContext is set later.
        /// </summary>
        public TransferSummaryOrderPage()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// The shimmer stays busy while PrimaryRoute.EstimatedDuration is null or empty, hiding the
        /// duration until it is calculated.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary
            {
                {
                    "FixedRouteTemplate", new DataTemplate(() =>
                    {
                        var content = new StackLayout
                        {
                            Padding = new Thickness(16, 0, 16, 0),

                            Orientation = StackOrientation.Horizontal,

                            Children =
                            {
                                new Label
                                {
                                    Text = "Заказать маршрутное такси",

                                    FontSize = AppFontSize.Body,
                                    FontFamily = AppFontFamily.OBMENOSansMedium,

                                    TextColor = AppColor.Navy,

                                    VerticalOptions = LayoutOptions.Center,
                                },
                            },
                        };

                        return content;
                    })
                },

                {
                    "EstimatedRouteTemplate", new DataTemplate(() =>
                    {
                        var withoutTrafficLabel = new Label
                        {
                            Text = "Без учета пробок",

                            FontSize = AppFontSize.BodySecondary,
                            FontFamily = AppFontFamily.OBMENOSansRegular,

                            TextColor = AppColor.BlueGray,
                        };

                        Grid.SetRow(withoutTrafficLabel, 1);

                        var durationLabel = new Label
                        {
                            FontSize = AppFontSize.Body,
                            FontFamily = AppFontFamily.OBMENOSansMedium,

                            TextColor = AppColor.Navy,

                            VerticalOptions = LayoutOptions.Center,
                        };

                        durationLabel.SetBinding(Label.TextProperty, new Binding(
                            path: "PrimaryRoute.EstimatedDuration",
                            converter: new DurationDisplayConverter(),
                            converterParameter: "True",
                            stringFormat: "~ {0}"
                        ));

                        var durationShimmer = new ShimmerView
                        {
                            View = durationLabel,

                            BusyWidthRequest = 80,
                            BusyHeightRequest = 14,
                        };

                        // Привязывается к наличию расчитанного времени
                        durationShimmer.SetBinding(ShimmerView.IsBusyProperty, new Binding(
                            path: "PrimaryRoute.EstimatedDuration",
                            converter: new IsNullOrEmptyConverter()
                        ));

                        Grid.SetRowSpan(durationShimmer, 2);
                        Grid.SetColumn(durationShimmer, 1);

                        var routePointsStack = new StackLayout
                        {
                            Margin = new Thickness(0, 16, 0, 0),

                            Spacing = 16,
                        };

                        BindableLayout.SetItemTemplate(routePointsStack, new DataTemplate(() =>
                        {
                            var infoLabel = new Label
                            {
                                MinimumHeightRequest = 18,

                                FontSize = AppFontSize.Body,
                                FontFamily = AppFontFamily.OBMENOSansRegular,

                                TextColor = AppColor.Navy,
                            };

                            infoLabel.SetBinding(Label.TextProperty, "Info");

                            var defaultLabel = new Label
                            {
                                MinimumHeightRequest = 18,
                                HorizontalOptions = LayoutOptions.End,

                                FontSize = AppFontSize.Body,
                                FontFamily = AppFontFamily.OBMENOSansRegular,

                                TextColor = AppColor.Navy,
                            };

                            defaultLabel.SetBinding(Label.TextProperty, "Default");

                            var content = new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,

                                Spacing = 8,

                                Children =
                                {
                                    infoLabel,
                                    defaultLabel,
                                },
                            };

                            return content;
                        }));

                        routePointsStack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("PrimaryRoute.RoutePointsCollection"));

                        var content = new StackLayout
                        {
                            Padding = new Thickness(16, 8, 16, 8),

                            Children =
                            {
                                new Grid
                                {
                                    RowSpacing = 4,

                                    RowDefinitions =
                                    {
                                        new RowDefinition
                                        {
                                            Height = new GridLength(1, GridUnitType.Auto),
                                        },
                                        new RowDefinition
                                        {
                                            Height = new GridLength(1, GridUnitType.Auto),
                                        },
                                    },

                                    ColumnDefinitions =
                                    {
                                        new ColumnDefinition
                                        {
                                            Width = new GridLength(1, GridUnitType.Star),
                                        },
                                        new ColumnDefinition
                                        {
                                            Width = new GridLength(1, GridUnitType.Auto),
                                        },
                                    },

                                    Children =
                                    {
                                        new Label
                                        {
                                            Text = "Время в пути",

                                            FontSize = AppFontSize.Body,
                                            FontFamily = AppFontFamily.OBMENOSansRegular,

                                            TextColor = AppColor.Navy,
                                        },

                                        withoutTrafficLabel,

                                        durationShimmer,
                                    },
                                },

                                routePointsStack,
                            },
                        };

                        return content;
                    })
                },
            };

            resources.Add("RouteTemplateSelector", new TransferEstimatedRouteTemplateSelector
            {
                FixedRouteTemplate = (DataTemplate)resources["FixedRouteTemplate"],
                EstimatedRouteTemplate = (DataTemplate)resources["EstimatedRouteTemplate"]
            });

            Resources = resources;

            var stateContainer = new StateContainerLayout
            {
                TitleViewText = "Выбор маршрута",
            };

            stateContainer.SetBinding(StateContainerLayout.PageStateProperty, new Binding
            {
                Path = nameof(TransferSummaryOrderViewModel.State),
            });

            var refreshView = new RefreshView();

            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding
            {
                Path = nameof(TransferSummaryOrderViewModel.IsRefreshing),
            });

            refreshView.SetBinding(RefreshView.CommandProperty, new Binding
            {
                Path = nameof(TransferSummaryOrderViewModel.RefreshCommand),
            });

            var scrollView = new ScrollView();

            var mainStack = new StackLayout
            {
                Spacing = 14,

                BackgroundColor = AppColor.PaleGray,
            };

            // Карточка маршрута
            var routeCard = new StackLayout
            {
                Padding = new Thickness(16, 16, 16, 24),

                Spacing = 2,

                BackgroundColor = AppColor.White,
            };

            CornerRadiusEffect.SetCornerRadius(routeCard, new CornerRadius(0, 0, 24, 24));

            var durationGrid = new Grid
            {
                RowSpacing = 4,

                RowDefinitions =
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto,
                    },
                    new RowDefinition
                    {
                        Height = GridLength.Auto,
                    },
                },

                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star,
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto,
                    },
                },
            };

            var travelTimeLabel = new Label
            {
                Text = "Время в пути",

                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansRegular,

                TextColor = AppColor.Navy,
            };

            durationGrid.Children.Add(travelTimeLabel);

            var trafficLabel = new Label
            {
                Text = "Без учета пробок",

                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansRegular,

                TextColor = AppColor.BlueGray,
            };

            Grid.SetRow(trafficLabel, 1);

            durationGrid.Children.Add(trafficLabel);

            var durationShimmerView = new ShimmerView
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
            };

            Grid.SetRowSpan(durationShimmerView, 2);
            Grid.SetColumn(durationShimmerView, 1);

            // Привязывается к наличию расчитанного времени
            durationShimmerView.SetBinding(ShimmerView.IsBusyProperty, new Binding(
                path: "PrimaryRoute.EstimatedDuration",
                converter: new IsNullOrEmptyConverter()
            ));

            durationShimmerView.BusyWidthRequest = 80;
            durationShimmerView.BusyHeightRequest = 14;

            var estimatedDurationLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,

                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansMedium,

                TextColor = AppColor.Navy,
            };

            estimatedDurationLabel.SetBinding(Label.TextProperty, new Binding(
                path: "PrimaryRoute.EstimatedDuration",
                converter: new DurationDisplayConverter(),
                converterParameter: "True",
                stringFormat: "~ {0}"
            ));

            durationShimmerView.View = estimatedDurationLabel;

            durationGrid.Children.Add(durationShimmerView);

            routeCard.Children.Add(durationGrid);

            var routePoints = new StackLayout
            {
                Margin = new Thickness(0, 16, 0, 0),

                Spacing = 16,
            };

            routePoints.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("PrimaryRoute.RoutePointsCollection"));

            BindableLayout.SetItemTemplate(routePoints, new DataTemplate(() =>
            {
                var infoLabel = new Label
                {
                    MinimumHeightRequest = 18,

                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansRegular,

                    TextColor = AppColor.Navy,
                };

                infoLabel.SetBinding(Label.TextProperty, "Info");

                var defaultLabel = new Label
                {
                    MinimumHeightRequest = 18,
                    HorizontalOptions = LayoutOptions.End,

                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansRegular,

                    TextColor = AppColor.Navy,
                };

                defaultLabel.SetBinding(Label.TextProperty, "Default");

                var content = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,

                    Spacing = 8,

                    Children =
                    {
                        infoLabel,
                        defaultLabel,
                    },
                };

                return content;
            }));

            routeCard.Children.Add(routePoints);

            mainStack.Children.Add(routeCard);

            // Карточка выбора транспорта
            var transportCard = new StackLayout
            {
                Padding = new Thickness(0, 8, 0, 16),

                Spacing = 2,

                BackgroundColor = AppColor.White,
            };

            CornerRadiusEffect.SetCornerRadius(transportCard, new CornerRadius(24));

            var transportTabs = new BaseTabsControl();

            transportTabs.SetBinding(BaseTabsControl.SelectedTabProperty, new Binding(
                path: nameof(TransferSummaryOrderViewModel.SelectedSegment),
                mode: BindingMode.TwoWay
            ));

            var firstTransportOption = new BaseTabsControlOption();

            firstTransportOption.SetBinding(BaseTabsControlOption.TextProperty, new Binding("TransportChecks[0].Source.Transport.Name"));

            transportTabs.Options.Add(firstTransportOption);

            var secondTransportOption = new BaseTabsControlOption();

            secondTransportOption.SetBinding(BaseTabsControlOption.TextProperty, new Binding("TransportChecks[1].Source.Transport.Name"));

            transportTabs.Options.Add(secondTransportOption);

            transportCard.Children.Add(transportTabs);

            var transportChecks = new StackLayout();

            transportChecks.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(TransferSummaryOrderViewModel.TransportChecks)));

            BindableLayout.SetItemTemplate(transportChecks, new DataTemplate(LoadTransportCheckTemplate));

            transportCard.Children.Add(transportChecks);

            mainStack.Children.Add(transportCard);

            // Информация о выбранном транспорте
            var transportInfoGrid = new Grid
            {
                Padding = new Thickness(16),

                ColumnSpacing = 12,

                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = 24,
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star,
                    },
                },

                BackgroundColor = AppColor.White,
            };

            transportInfoGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding(
                path: "SelectedTransport.Source.Info",
                converter: new Xamarin.CommunityToolkit.Converters.IsNotNullOrEmptyConverter()
            )
            {
                TargetNullValue = false,
            });

            CornerRadiusEffect.SetCornerRadius(transportInfoGrid, new CornerRadius(24));

            var infoImage = new ExtendedSvgCachedImage
            {
                WidthRequest = 24,
                HeightRequest = 24,

                VerticalOptions = LayoutOptions.Center,

                Source = AppSvgImage.IcInfo,
            };

            infoImage.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.BlueGray);

            transportInfoGrid.Children.Add(infoImage);

            var transportInfoLabel = new Label
            {
                FontFamily = AppFontFamily.OBMENOSansRegular,

                TextColor = AppColor.Navy,

                Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(0, -4, 0, 0) : new Thickness(),

                LineHeight = AppTextLineHeight.BodySecondary,

                FontSize = AppFontSize.BodySecondary,
            };

            Grid.SetColumn(transportInfoLabel, 1);

            transportInfoLabel.SetBinding(Label.TextProperty, new Binding("SelectedTransport.Source.Info"));

            transportInfoGrid.Children.Add(transportInfoLabel);

            mainStack.Children.Add(transportInfoGrid);

            var orderButton = new BaseButton
            {
                Text = "Заказать",

                Margin = new Thickness(16),

                VerticalOptions = LayoutOptions.EndAndExpand,
            };

            orderButton.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(TransferSummaryOrderViewModel.IsValid)));
            orderButton.SetBinding(BaseButton.IsBusyProperty, new Binding(nameof(TransferSummaryOrderViewModel.IsOrderCreationBusy)));
            orderButton.SetBinding(BaseButton.CommandProperty, new Binding(nameof(TransferSummaryOrderViewModel.OrderCommand)));

            mainStack.Children.Add(orderButton);

            scrollView.Content = mainStack;

            refreshView.Content = scrollView;

            stateContainer.PageContent = refreshView;

            Content = stateContainer;
        }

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

        public TransferSummaryOrderPage(Guid viewModelId)
        {
            InitializeComponent();

            ViewModel = ResolveViewModel(viewModelId);
        }

        public IRequestProcessor RequestProcessor
            => AppResolver.Resolve<IRequestProcessor>();

        public TransferOrderSummaryViewModel ViewModel
        {
            get => (TransferOrderSummaryViewModel)BindingContext;

            set => BindingContext = value;
        }

        /// <summary>
        /// When the page is shown inside a popup, only the popup is dismissed; the early return
        /// keeps the route tab open in that case.
        /// </summary>
        public async Task CloseAsync()
        {
            if (Popup != null)
            {
                await Popup.DismissAsync();

                return;
            }

            TransferTabbedPage.Current?.RemoveCurrentRouteTab();
        }

        /// <summary>
        /// Builds one selectable row for a proposed route. Column 0 holds the radio button, column
        /// 1 the duration, column 2 the stops and column 3 the cost. Fixed widths are 25 and 100;
        /// the rest splits 60:20 between stops and cost.
        /// </summary>
        private View CreateEstimatedRouteView()
        {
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

            // The ripple colour is set only on Android, so other platforms keep the default touch
            // animation colour.
            if (Device.RuntimePlatform == Device.Android)
            {
                TouchEffect.SetNativeAnimationColor(grid, AppColor.RippleEffectWhite);
            }

            // Tapping anywhere on the row runs the item's TapCommand, not only tapping the radio
            // button.
            grid.SetBinding(TouchEffect.CommandProperty, nameof(TransferEstimatedRouteViewModel.TapCommand));

            var radioButton = new BaseRadioButton
            {
                VerticalOptions = LayoutOptions.Center
            };
            // Every row uses the same group name, so checking one route's button unchecks the
            // others on the page.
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
            // The converter output gets a "~ " prefix to mark the value as an estimate. For
            // example, a converted "25 min" shows as "~ 25 min".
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
            // The placeholder shows while EstimatedDuration is null or empty. The label is reached
            // only through ViewProperty and is never added to the grid directly.
            durationShimmer.SetBinding(
                ShimmerView.IsBusyProperty,
                new Binding(
                    nameof(TransferEstimatedRouteViewModel.EstimatedDuration),
                    converter: new IsNullOrEmptyConverter()));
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
            // Each stop is drawn with CreateEstimatedRoutePointView, laid out left to right with 6
            // units between stops.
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
            // The rouble sign follows the value with no space, so a cost of 1500 shows as "1500₽".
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
            // The cost shows a 60x14 placeholder until EstimatedCost is non-empty, in the same way
            // as the duration.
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
            // The separator spans all four columns and is indented 16 units from the content above
            // it.
            Grid.SetRow(separator, 2);
            Grid.SetColumnSpan(separator, 4);
            // Hidden on the last row, so a divider appears only between rows and never under the
            // final one.
            separator.SetBinding(
                VisualElement.IsVisibleProperty,
                new Binding(
                    nameof(TransferEstimatedRouteViewModel.IsLast),
                    converter: new InvertedBoolConverter()));
            grid.Children.Add(separator);

            return grid;
        }

        /// <summary>
        /// Builds the page around the given core view model; tabRootRoute is handed on to the
        /// summary view model.
        /// </summary>
        public TransferSummaryOrderPage(TransferCoreViewModel coreViewModel, IServicesNavigationService.Routes tabRootRoute)
        {
            ViewModel = new TransferSummaryOrderViewModel(coreViewModel, true, tabRootRoute);

            // ViewModel is assigned before InitializeComponent so the XAML bindings resolve
            // against it from the start.
            InitializeComponent();
        }

        private void PlacePickupPoints()
        {
            void Adapter()
            {
                var pickerItems = new List<TransferEstimatedRoutePointViewModel>();
                pickerItems.AddRange(ViewModel.PickupPointViewModels
                                              .ToList()
                                              .Select(x => x as TransferEstimatedRoutePointViewModel));

                // An empty list hides the picker block rather than showing an empty picker.
                if (ViewModel.PickupPointViewModels.Count > 0)
                {
                    // The picker gets its own copy of the list, not the view model collection.
                    CurrentPickupPoints.ItemsSource = new List<TransferEstimatedRoutePointViewModel>(pickerItems);

                    // Prefers the point already flagged as selected. If none is flagged, it falls
                    // back to point number 1.
                    var selectedItem = pickerItems?.FirstOrDefault(x => x.IsSelected)
                                       ?? pickerItems.FirstOrDefault(x => x.PointNumber == 1);
                    CurrentPickupPoints.SelectedItem = selectedItem;
                    // The display path points at the selected item's index in the view model list.
                    // For example, index 2 gives "PickupPointViewModels[2].Time".
                    CurrentPickupPoints.ItemDisplayBinding =
                        new Binding(
                            $"{nameof(ViewModel.PickupPointViewModels)}[{pickerItems.IndexOf(selectedItem)}].{nameof(TransferEstimatedRoutePointViewModel.Time)}");
                }
                else
                {
                    PickupPoints.IsVisible = false;
                }
            }

            // Only when editing is allowed does the traveller choose a point from the radio list.
            // Otherwise a single point shows as a fixed time and several points show in a picker.
            if (ViewModel.IsCanEditBoardingPoints)
            {
                // Keeps exactly one view model flagged. The one at the chosen index gets
                // IsSelected true and every other one gets false, so the view models always match
                // the radio choice.
                PickupPointsRadioView.RadioButtonGroupSelectedIndexChanged += (sender1, i) =>
                {
                    for (var j = 0; j < ViewModel.PickupPointViewModels.Count; j++)
                    {
                        ViewModel.PickupPointViewModels[j].IsSelected = sender1.SelectedIndex == j;
                    }
                };

                PickupPointsRadioView.ItemsSource = ViewModel.PickupPointViewModels;
            }
            else
            {
                // With no points, both blocks are hidden. The count is not 1, so the else branch
                // below still runs Adapter, which finds the list empty and hides PickupPoints
                // again.
                if (ViewModel.PickupPointViewModels?.Count == 0)
                {
                    PickupPoints.IsVisible = PickupPickerForm.IsVisible = false;
                }

                // With one point there is nothing to choose, so its time is shown as plain text
                // instead of the picker.
                if (ViewModel.PickupPointViewModels?.Count == 1)
                {
                    PickupPoints.IsVisible = false;
                    LabelTimePickupPoint.Text = ViewModel.PickupPointViewModels.FirstOrDefault()?.Time;
                }
                else
                {
                    Adapter();
                }
            }
        }

        private void PlaceDestinationPoints()
        {
            void Adapter()
            {
                // A null collection becomes an empty list here, so the selection lookup and
                // IndexOf work on a real list.
                var pointViewModels = ViewModel.DestinationPointViewModels?.ToList() ??
                                      new List<TransferEstimatedRoutePointViewModel>();
                var pickerItems =
                    pointViewModels.Select(x => x as TransferEstimatedRoutePointViewModel);

                if (ViewModel.DestinationPointViewModels.Count > 0)
                {
                    CurrentDestinationPoints.ItemsSource = new List<TransferEstimatedRoutePointViewModel>(pickerItems);

                    var selectedItem = pickerItems?.FirstOrDefault(x => x.IsSelected)
                                       ?? pickerItems.FirstOrDefault(x => x.PointNumber == 1);
                    CurrentDestinationPoints.SelectedItem = selectedItem;
                    // Uses the index within the copied list, which keeps the order of
                    // DestinationPointViewModels. For example, index 0 gives
                    // "DestinationPointViewModels[0].Time".
                    CurrentDestinationPoints.ItemDisplayBinding =
                        new Binding(
                            $"{nameof(ViewModel.DestinationPointViewModels)}[{pointViewModels.IndexOf(selectedItem)}].{nameof(TransferEstimatedRoutePointViewModel.Time)}");
                }
                else
                {
                    DestinationPoints.IsVisible = false;
                }
            }

            // Mirrors the pickup logic for drop-off points. Editing shows the radio list;
            // otherwise it shows the fixed time or the picker.
            if (ViewModel.IsCanEditDestinationPoints)
            {
                DestinationPointsRadioView.RadioButtonGroupSelectedIndexChanged += (sender1, i) =>
                {
                    for (var j = 0; j < ViewModel.DestinationPointViewModels.Count; j++)
                    {
                        ViewModel.DestinationPointViewModels[j].IsSelected = sender1.SelectedIndex == j;
                    }
                };

                DestinationPointsRadioView.ItemsSource = ViewModel.DestinationPointViewModels;
            }
            else
            {
                // With no points, both blocks are hidden, and Adapter below still runs because the
                // count is not 1.
                if (ViewModel.DestinationPointViewModels?.Count == 0)
                {
                    DestinationPoints.IsVisible = DestinationPickerForm.IsVisible = false;
                }

                if (ViewModel.DestinationPointViewModels?.Count == 1)
                {
                    DestinationPoints.IsVisible = false;
                    LabelTimeDestinationPoint.Text = ViewModel.DestinationPointViewModels.FirstOrDefault()?.Time;
                }
                else
                {
                    Adapter();
                }
            }
        }
    }
}
