 using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Services.ServiceDesk;
using TalvoNex.Core.Components.Behaviors;
using FFImageLoading.Svg.Forms;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views/Services/ServiceDesk/ServiceDeskPage.xaml")]
    public partial class ServiceDeskPage : BasePage
    {
        public ServiceDeskPage()
        {
            InitializeComponent();
        }

        private object LoadServiceDeskContent()
        {
            var content = new StackLayout();
            // Hidden whenever IsSearchMode is true. The trigger below also forces the height to 0,
            // so the block takes no space in the layout while searching.
            content.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSearchMode", converter: new InvertedBoolConverter()));

            var searchModeTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("IsSearchMode"),
                Value = true
            };
            // The setter only applies while IsSearchMode is true. When search ends, the trigger
            // drops it and HeightRequest goes back to its previous value.
            searchModeTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0d });
            content.Triggers.Add(searchModeTrigger);

            var applicationsHeader = new Grid { Padding = new Thickness(16, 6, 16, 0) };
            applicationsHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            applicationsHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            applicationsHeader.Children.Add(new Label
            {
                Text = "Мои заявки",
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOWideMedium,
                FontSize = AppFontSize.Title,
                VerticalOptions = LayoutOptions.Center
            });

            var allApplicationsButton = new StackLayout
            {
                Margin = new Thickness(0, 3, 0, 0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            // Column 1 is Auto-sized, so the link keeps its natural width and the title in the
            // Star column takes the remaining space.
            Grid.SetColumn(allApplicationsButton, 1);
            allApplicationsButton.SetValue(TouchEffect.NativeAnimationProperty, true);
            // The ripple colour is set only on Android. Other platforms keep their default native
            // touch feedback.
            if (Device.RuntimePlatform == Device.Android)
            {
                allApplicationsButton.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
            }
            // The command is looked up on the nearest ancestor whose BindingContext is a
            // ServiceDeskViewModel. So it resolves even if this subtree's own BindingContext is
            // something else.
            allApplicationsButton.SetBinding(TouchEffect.CommandProperty, new Binding("AllApplicationsTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));

            allApplicationsButton.Children.Add(new Label
            {
                Text = "Смотреть все",
                TextColor = AppColor.DeepSkyBlue,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.Body,
                VerticalOptions = LayoutOptions.Center
            });

            var chevronImage = new SvgCachedImage
            {
                WidthRequest = 24,
                HeightRequest = 24,
                Margin = new Thickness(0, 2, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                Source = AppSvgImage.IcChevronRight
            };
            var chevronColorBehavior = new SvgImageCustomizeColorBehavior();
            chevronColorBehavior.SetValue(SvgImageCustomizeColorBehavior.TintColorProperty, AppColor.DeepSkyBlue);
            chevronImage.Behaviors.Add(chevronColorBehavior);
            allApplicationsButton.Children.Add(chevronImage);

            applicationsHeader.Children.Add(allApplicationsButton);
            content.Children.Add(applicationsHeader);

            var activeCountPanel = new StackLayout
            {
                Padding = new Thickness(16, 4, 16, 12),
                Spacing = 4,
                Orientation = StackOrientation.Horizontal
            };
            activeCountPanel.Children.Add(new Label
            {
                Text = "Активные",
                TextColor = AppColor.ShuttleGreyColor,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.BodySecondary,
                VerticalOptions = LayoutOptions.Center
            });

            var activeCountFrame = new Frame
            {
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(7, 2),
                CornerRadius = 9,
                BackgroundColor = AppColor.PaleGray
            };
            // The badge is hidden while the carousel is loading, so no count shows before the data
            // arrives.
            activeCountFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCarouselItemsCollectionLoading", converter: new InvertedBoolConverter()));

            var activeCountLabel = new Label
            {
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Small,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            activeCountLabel.SetBinding(Label.TextProperty, new Binding("ActiveCount"));
            activeCountFrame.Content = activeCountLabel;

            activeCountPanel.Children.Add(activeCountFrame);
            content.Children.Add(activeCountPanel);

            var carouselScroll = new ScrollView
            {
                Orientation = ScrollOrientation.Horizontal,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never
            };

            var carouselItems = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(16, 0),
                Spacing = 16,
                Margin = new Thickness(0, 0, 0, 8)
            };
            carouselItems.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("CarouselItemsCollection"));
            // A null or empty collection hides the row entirely rather than leaving an empty
            // strip.
            carouselItems.SetBinding(VisualElement.IsVisibleProperty, new Binding("CarouselItemsCollection", converter: new ListIsNotNullOrEmptyConverter()));
            // LoadCarouselItem builds one view for each entry in CarouselItemsCollection.
            BindableLayout.SetItemTemplate(carouselItems, new DataTemplate(LoadCarouselItem));

            carouselScroll.Content = carouselItems;
            content.Children.Add(carouselScroll);

            var favoritePanel = new PancakeView
            {
                CornerRadius = new CornerRadius(18),
                Margin = new Thickness(16, 6),
                BackgroundColor = AppColor.White,
                Shadow = new DropShadow
                {
                    Color = Color.FromHex("#44000000"),
                    Offset = new Point(0, 4),
                    BlurRadius = 9
                },
                IsClippedToBounds = false
            };

            var favoriteGrid = new Grid
            {
                Padding = new Thickness(16, 18),
                ColumnSpacing = 12
            };
            favoriteGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            // Like the "see all" link, the command comes from the ancestor ServiceDeskViewModel
            // context, not from the local BindingContext.
            favoriteGrid.SetBinding(TouchEffect.CommandProperty, new Binding("FavoriteTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
            // Fixed 24-unit column matches the star icon's 24x24 request, so the label always
            // starts at the same offset.
            favoriteGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
            favoriteGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var starImage = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcStar,
                WidthRequest = 24,
                HeightRequest = 24,
                Margin = new Thickness(0, -3, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            starImage.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.Saffron);
            favoriteGrid.Children.Add(starImage);

            var favoriteLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                Text = "Избранное",
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            Grid.SetColumn(favoriteLabel, 1);
            favoriteGrid.Children.Add(favoriteLabel);

            favoritePanel.Content = favoriteGrid;
            content.Children.Add(favoritePanel);

            var shimmerPanel = new StackLayout
            {
                Spacing = 12,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(16, 12)
            };
            // Placeholders show while the main collection is loading.
            shimmerPanel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsMainItemsCollectionLoading"));

            // This trigger hides them as soon as MainItemsCollection is non-null and non-empty,
            // regardless of the loading flag. An empty or null collection leaves visibility to the
            // binding alone.
            var mainItemsLoadedTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("MainItemsCollection", converter: new ListIsNotNullOrEmptyConverter()),
                Value = true
            };
            mainItemsLoadedTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            shimmerPanel.Triggers.Add(mainItemsLoadedTrigger);

            // Three carousel placeholders stand in for the request cards until the main collection
            // loads.
            shimmerPanel.Children.Add(new ServiceDeskCarouselShimmerItemView());
            shimmerPanel.Children.Add(new ServiceDeskCarouselShimmerItemView());
            shimmerPanel.Children.Add(new ServiceDeskCarouselShimmerItemView());

            shimmerPanel.Children.Add(new ContentView
            {
                Padding = new Thickness(0, 8, 0, -4),
                Content = new Label
                {
                    Text = "Популярное",
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOWideMedium,
                    FontSize = AppFontSize.Title
                }
            });

            // Three popular-item placeholders follow the heading.
            shimmerPanel.Children.Add(new ServiceDeskPopularShimmerItemView());
            shimmerPanel.Children.Add(new ServiceDeskPopularShimmerItemView());
            shimmerPanel.Children.Add(new ServiceDeskPopularShimmerItemView());

            content.Children.Add(shimmerPanel);

            return content;
        }
    }
}
