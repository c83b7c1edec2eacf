/*
 * Builds the transfer order summary screen entirely in code. It nests a state container,
 * pull-to-refresh and a scroll view around a route card, a transport card, a transport info panel
 * and an order button, all bound to the page's BindingContext. InitializeComponent fills Resources
 * first: two route templates and a TransferEstimatedRouteTemplateSelector holding both. Only then
 * does it build the visual tree, because the transport check views created later take that same
 * dictionary. The transport tabs bind two-way to SelectedSegment and take their captions from the
 * first two TransportChecks entries.
 */
using System.Collections.Generic;
using SoltaRia.Converters;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Services.Transfer;
using SoltaRia.ViewModels.Services.Transfer.Items;
using Xamarin.CommunityToolkit.Converters;
using IsNullOrEmptyConverter = SoltaRia.Converters.IsNullOrEmptyConverter;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Transfer
{
    /// <summary>
    /// Итоговый вид заказа
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSummaryOrderPage : BasePage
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
            // The factory lambda runs once per realised item, so every row gets its own controls
            // and converter instances and no view is shared between rows.
            return new DataTemplate(() =>
            {
                // The outer vertical stack keeps the divider below the row instead of beside it.
                var container = new StackLayout();

                var row = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 16d,
                    Padding = new Thickness(16d, 12d)
                };
                // This turns on the platform's own touch feedback for the whole row.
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
                // The checked state comes from each item's IsChecked.
                radioButton.SetBinding(BaseRadioButton.IsCheckedProperty, new Binding("IsChecked"));
                row.Children.Add(radioButton);

                var nameLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansRegular,
                    TextColor = AppColor.Navy
                };
                // The text comes from the item's Name.
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                // A null or empty name hides the label instead of leaving an empty text element
                // beside the radio button.
                nameLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Name", converter: new IsNotNullOrEmptyConverter()));
                row.Children.Add(nameLabel);

                container.Children.Add(row);

                // A 1-unit-high box at 10% opacity gives a faint line under the row.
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

        /// <summary>
        /// One card per transport check (<see cref="TransferTransportCheckView"/>); it gets this page's
        /// resources so its route list finds RouteTemplateSelector.
        /// </summary>
        private object LoadTransportCheckTemplate()
        {
            // A new card is created each time the list realises an item, and each one is handed
            // the same page dictionary object rather than a copy.
            return new TransferTransportCheckView(Resources);
        }
    }
}
