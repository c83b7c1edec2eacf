/*
 * Builds the service desk screen in code: a titled page holding a modal bottom sheet of support
 * contacts, whose main content switches on the view model's State between a grid and message
 * views. Inside the grid, a search bar sits above a second state container keyed on SearchState,
 * which shows a pull-to-refresh list, a no-results view or nothing. The list takes rows from
 * MainItemsCollection, or from SearchItemsCollection while IsSearchMode holds, and picks each
 * row's template through a selector. Small loader classes feed that selector by calling back into
 * this page's template factories. Row taps reach commands on an ancestor view model through
 * relative bindings.
 */
using Xamarin.Forms.Xaml;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Components.ViewControls.Extended;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Xamarin.CommunityToolkit.Effects;
using SoltaRia.ViewControls.Extended;
using ReactiveUI;
using System.Reactive;
using SoltaRia.Services;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DynamicData;
using DynamicData.Binding;
using Xamarin.Essentials;
using Microsoft.Extensions.Caching.Memory;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Components.Behaviors;
using FFImageLoading.Svg.Forms;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms.PancakeView;

using DataTrigger = Xamarin.Forms.DataTrigger;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskPage : ViewControls.Base.BasePage
    {
        /// <summary>
        /// Only the view tree is built here. Every binding below resolves against whatever
        /// BindingContext the page gets later, so that view model must expose the property names
        /// used.
        /// </summary>
        public ServiceDeskPage()
        {
            // Builds the whole tree synchronously, so all controls exist before the constructor
            // returns.
            InitializeComponent();
        }

        /// <summary>
        /// The four row templates come first because the selector and the resource dictionary hold
        /// those same instances, and the list is given the selector directly. Nesting runs page
        /// content, bottom sheet, page state container, grid, then the search bar in row 0 (the
        /// Auto row, sized to the bar) and the search state container in row 1 (the Star row,
        /// taking the rest). In search mode a trigger swaps the list source to
        /// SearchItemsCollection and clears the header. Leaving search mode restores the bound
        /// MainItemsCollection and "." header.
        /// </summary>
        private void InitializeComponent()
        {
            var sectionTemplate = new DataTemplate(new SectionTemplateLoader { root = this }.LoadDataTemplate);
            var popularTemplate = new DataTemplate(new PopularTemplateLoader { root = this }.LoadDataTemplate);
            var searchItemTemplate = new DataTemplate(new SearchItemTemplateLoader { root = this }.LoadDataTemplate);
            var titleTemplate = new DataTemplate(new TitleTemplateLoader { root = this }.LoadDataTemplate);

            var itemTemplateSelector = new ServiceDeskItemTemplateSelector
            {
                SectionTemplate = sectionTemplate,
                PopularTemplate = popularTemplate,
                SearchItemTemplate = searchItemTemplate,
                TitleTemplate = titleTemplate
            };

            Resources = new ResourceDictionary
            {
                { "SectionTemplate", sectionTemplate },
                { "PopularTemplate", popularTemplate },
                { "SearchItemTemplate", searchItemTemplate },
                { "TitleTemplate", titleTemplate },
                { "ItemTemplateSelector", itemTemplateSelector }
            };

            var pageContent = new BasePageContent();
            pageContent.SetValue(BasePageContent.TitleViewTextProperty, "Service Desk");
            pageContent.SetValue(BasePageContent.TitleViewImageSourceProperty, AppPNGImage.IcEmojiCardIndexDividers);

            var bottomSheet = new BaseBottomSheetLayout();
            bottomSheet.SetValue(BaseBottomSheetLayout.BottomSheetTitleProperty, (FormattedString)"Контакты поддержки");
            bottomSheet.SetValue(BaseBottomSheetLayout.BottomSheetTypeProperty, BottomSheetType.Modal);
            bottomSheet.SetValue(BaseBottomSheetLayout.IsDismissableOnBackgroundTapProperty, true);
            bottomSheet.SetValue(BaseBottomSheetLayout.CloseButtonVisibleProperty, true);

            var pageStateContainer = new StateContainer();
            pageStateContainer.SetBinding(StateContainer.PageStateProperty, new Binding("State"));

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var searchBar = new BaseSearchBar();
            searchBar.SetValue(View.MarginProperty, new Thickness(16, 12, 16, 8));
            searchBar.SetBinding(BaseSearchBar.SearchTextProperty, new Binding("SearchText"));
            searchBar.SetValue(BaseSearchBar.IsTriggerSearchOnTextChangeProperty, true);
            searchBar.SetValue(BaseSearchBar.PlaceholderProperty, "Поиск");
            searchBar.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
            grid.Children.Add(searchBar);

            var searchStateContainer = new StateContainer();
            searchStateContainer.SetValue(Grid.RowProperty, 1);
            searchStateContainer.SetBinding(StateContainer.PageStateProperty, new Binding("SearchState"));

            var refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshCommand"));

            var listView = new ExtendedListView();
            listView.SetBinding(ListView.ItemsSourceProperty, new Binding("MainItemsCollection"));
            listView.ItemTemplate = itemTemplateSelector;
            listView.SetValue(View.VerticalOptionsProperty, LayoutOptions.FillAndExpand);
            listView.SetValue(ListView.HasUnevenRowsProperty, true);
            listView.SetValue(ListView.SeparatorVisibilityProperty, SeparatorVisibility.None);
            listView.SetBinding(ListView.HeaderProperty, new Binding("."));

            var searchModeTrigger = new DataTrigger(typeof(ExtendedListView))
            {
                Binding = new Binding("IsSearchMode"),
                Value = "True"
            };
            searchModeTrigger.Setters.Add(new Setter { Property = ListView.ItemsSourceProperty, Value = new Binding("SearchItemsCollection") });
            searchModeTrigger.Setters.Add(new Setter { Property = ListView.HeaderProperty, Value = null });
            listView.Triggers.Add(searchModeTrigger);

            listView.SetValue(ListView.HeaderTemplateProperty, new DataTemplate(new ListHeaderTemplateLoader { root = this }.LoadDataTemplate));

            refreshView.SetValue(ContentView.ContentProperty, listView);
            searchStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Default, Content = refreshView });

            var noResultsView = new PageStateView();
            noResultsView.SetValue(PageStateView.PageStateProperty, PageStateType.NoData);
            noResultsView.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
            noResultsView.SetValue(View.MarginProperty, new Thickness(0, 52, 0, 0));
            noResultsView.SetValue(PageStateView.ImageProperty, AppPNGImage.IcEmojiMagnifier);
            noResultsView.SetValue(PageStateView.TitleProperty, (FormattedString)"По вашему запросу ничего не найдено");
            noResultsView.ButtonText = null;
            searchStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.NoData, Content = noResultsView });
            searchStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.MinorLoading });

            grid.Children.Add(searchStateContainer);

            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Default, Content = grid });
            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.NoData, Content = CreatePageStateView(PageStateType.NoData) });
            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.None });
            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Loading });
            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.NoInternet, Content = CreatePageStateView(PageStateType.NoInternet) });
            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Timeout, Content = CreatePageStateView(PageStateType.Timeout) });
            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.AppError, Content = CreatePageStateView(PageStateType.AppError) });
            pageStateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Forbidden, Content = CreatePageStateView(PageStateType.Forbidden) });

            bottomSheet.SetValue(BaseBottomSheetLayout.PageContentProperty, pageStateContainer);

            var contactsLayout = new StackLayout();
            contactsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("ContactsOptions"));
            contactsLayout.SetValue(View.MarginProperty, new Thickness(0, 0, 0, 20));
            contactsLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(new ContactTemplateLoader { root = this }.LoadDataTemplate));
            bottomSheet.SetValue(BaseBottomSheetLayout.BottomSheetContentProperty, contactsLayout);

            pageContent.Content = bottomSheet;
            SetValue(ContentPage.ContentProperty, pageContent);
        }

        /// <summary>
        /// Gives each of the five message states (NoData, NoInternet, Timeout, AppError, Forbidden)
        /// its own view, since one view can have only one parent. None and Loading are registered
        /// with no content at all.
        /// </summary>
        private static PageStateView CreatePageStateView(PageStateType pageState)
        {
            var stateView = new PageStateView();
            stateView.SetValue(PageStateView.PageStateProperty, pageState);
            // The binding has no explicit source, so it resolves against the page's view model,
            // which flows down through the state container.
            stateView.SetBinding(BasePageStateView.ButtonCommandProperty, new Binding("PageStateCommand"));
            return stateView;
        }

        /// <summary>
        /// Builds the section card: a rounded frame coloured by the item, with the section Name on
        /// one truncated line and a small white badge showing TotalServices. It runs once per
        /// realised cell through SectionTemplateLoader, so every cell gets a new DataTemplate and a
        /// new ViewCell.
        /// </summary>
        private DataTemplate CreateSectionItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var frame = new Frame
                {
                    CornerRadius = 18f,
                    Margin = new Thickness(16d, 6d),
                    IsClippedToBounds = true
                };
                // The colour comes from each section item; Thickness(16d, 6d) above gives 16 on
                // the left and right and 6 on the top and bottom.
                frame.SetBinding(VisualElement.BackgroundColorProperty, nameof(ServiceDeskSectionItemViewModel.BackgroundColor));

                var stack = new StackLayout
                {
                    Spacing = 8d,
                    Padding = new Thickness(16d, 16d)
                };
                // Touch handling sits on the inner stack, inside the frame's padding-free clip, so
                // the native press animation stays within the rounded corners.
                TouchEffect.SetNativeAnimation(stack, true);
                // The cell's own context is the section item, so the command is looked up on the
                // nearest ancestor whose BindingContext is a ServiceDeskBaseViewModel.
                stack.SetBinding(TouchEffect.CommandProperty, new Binding(
                    "SectionTapCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskBaseViewModel))));
                // SectionTapCommand receives the section's Id, not the item object.
                stack.SetBinding(TouchEffect.CommandParameterProperty, nameof(ServiceDeskSectionItemViewModel.Id));

                var nameLabel = new Label
                {
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    FontSize = AppFontSize.Body
                };
                nameLabel.SetBinding(Label.TextProperty, nameof(ServiceDeskSectionItemViewModel.Name));
                stack.Children.Add(nameLabel);

                var badge = new BaseBadge
                {
                    BackgroundColor = AppColor.White
                };
                badge.SetBinding(BaseBadge.TextProperty, nameof(ServiceDeskSectionItemViewModel.TotalServices));
                badge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                badge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                stack.Children.Add(badge);

                // The frame's margin is laid out inside the wrapping ContentView, which gives the
                // gap between neighbouring cards.
                frame.Content = stack;

                var container = new ContentView
                {
                    Content = frame
                };

                return new ViewCell
                {
                    View = container
                };
            });
        }

        /// <summary>
        /// Builds a popular service row with the name on up to three lines, a badge labelled and
        /// coloured from the item's section fields, and a 1-unit divider. It is static because it
        /// reads no page state.
        /// </summary>
        private static DataTemplate CreatePopularServiceItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // Top padding depends on the platform: 8 on iOS, 12 on Android, and
                // default(Thickness), all zero, on any other platform.
                var layout = new StackLayout
                {
                    Padding = Device.RuntimePlatform == Device.iOS
                        ? new Thickness(16, 8, 16, 0)
                        : Device.RuntimePlatform == Device.Android
                            ? new Thickness(16, 12, 16, 0)
                            : default(Thickness),
                    Spacing = 6
                };

                TouchEffect.SetNativeAnimation(layout, true);
                // As with sections, the command comes from the ancestor ServiceDeskBaseViewModel
                // while the row's Id is the parameter.
                layout.SetBinding(TouchEffect.CommandProperty,
                    new Binding("ServiceTapCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                            typeof(ServiceDeskBaseViewModel))));
                layout.SetBinding(TouchEffect.CommandParameterProperty, new Binding("Id"));

                var nameLabel = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    FontSize = AppFontSize.Body,
                    LineHeight = AppTextLineHeight.Body,
                    MaxLines = 3,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                layout.Children.Add(nameLabel);

                var sectionBadge = new BaseBadge();
                // Badge background and text come from the item's SectionBackgroundColor and
                // Section.
                sectionBadge.SetBinding(VisualElement.BackgroundColorProperty, new Binding("SectionBackgroundColor"));
                sectionBadge.SetBinding(BaseBadge.TextProperty, new Binding("Section"));
                sectionBadge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                sectionBadge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                layout.Children.Add(sectionBadge);

                // The divider's 6-unit top margin adds to the stack's spacing of 6, so it sits 12
                // below the badge.
                var divider = new BoxView
                {
                    Margin = new Thickness(0, 6, 0, 0),
                    HeightRequest = 1,
                    Color = AppColor.DashedViewColor
                };
                layout.Children.Add(divider);

                return new ViewCell { View = layout };
            });
        }

        #region Internal methods

        /// <summary>
        /// Builds the search result row and stores it in CollectionView.ItemTemplate, which
        /// SearchItemTemplateLoader reads each time a search row is made. Until this runs that
        /// property is null, and calling CreateContent on it would throw.
        /// </summary>
        protected override void LoadDataTemplates()
        {
            CollectionView.ItemTemplate = new DataTemplate(() =>
            {
                var nameLabel = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansRegular,
                    FontSize = AppFontSize.Body,
                    LineHeight = AppTextLineHeight.Body,
                    MaxLines = 2,
                };
                // Long names wrap to at most two lines, then truncate at the tail.
                nameLabel.SetBinding(Label.TextProperty, "Name");

                var typeLabel = new Label
                {
                    TextColor = AppColor.BlueGray,
                    FontFamily = AppFontFamily.OBMENOSansRegular,
                    FontSize = AppFontSize.BodySecondary,
                    LineHeight = AppTextLineHeight.BodySecondary,
                };
                typeLabel.SetBinding(Label.TextProperty, "TypeDescription");

                // One outlined star image is used for every row; FavouriteIconColor from the item
                // sets its tint.
                var favouriteImage = new ExtendedSvgCachedImage
                {
                    Margin = new Thickness(16, 0),
                    WidthRequest = 30,
                    HeightRequest = 30,
                    Source = AppSvgImage.IcStarOutlined
                };
                favouriteImage.SetBinding(ExtendedSvgCachedImage.TintColorProperty, "FavouriteIconColor");

                var favouriteView = new ContentView
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(0, 0, 0, 12),
                    HorizontalOptions = LayoutOptions.Center,
                    Content = favouriteImage
                };
                // Column 1 is the Auto column, so the star area takes only its own width: 30 plus
                // 16 of margin on each side, 62 in all.
                Grid.SetColumn(favouriteView, 1);
                // The star is shown only when the item's FavouriteIconVisible is true.
                favouriteView.SetBinding(VisualElement.IsVisibleProperty, "FavouriteIconVisible");
                favouriteView.SetValue(TouchEffect.NativeAnimationProperty, true);
                // Only Android gets an explicit ripple colour; other platforms keep the effect's
                // default.
                if (Device.RuntimePlatform == Device.Android)
                    favouriteView.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
                // Tapping the star sends the whole item (".") to SearchFavoriteTapCommand on the
                // ancestor ServiceDeskViewModel.
                favouriteView.SetBinding(TouchEffect.CommandProperty, new Binding("SearchFavoriteTapCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
                favouriteView.SetBinding(TouchEffect.CommandParameterProperty, ".");

                var separator = new BoxView
                {
                    BackgroundColor = AppColor.DashedViewColor,
                    HeightRequest = 1,
                };
                // The separator spans both columns of row 1, whose height is fixed at 1, so it
                // draws a full-width line under the name, type and star.
                Grid.SetColumnSpan(separator, 2);
                Grid.SetRow(separator, 1);

                var grid = new Grid
                {
                    ColumnDefinitions = {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto },
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) }
                    },
                    Padding = Device.RuntimePlatform switch
                    {
                        Device.iOS => new Thickness(16, 8, 16, 0),
                        Device.Android => new Thickness(16, 14, 16, 0),
                        _ => default
                    },
                    Children =
                    {
                        new StackLayout
                        {
                            // Spacing 4 sits between name and type; the 12-unit bottom margin
                            // keeps the text clear of the separator.
                            Spacing = 4,
                            Margin = new Thickness(0,0,0,12),
                            Children =
                            {
                                nameLabel,
                                typeLabel
                            }
                        },
                        favouriteView,
                        separator
                    },
                };
                // The whole row is tappable and sends the item itself to SearchItemTapCommand. The
                // grid's padding gives a top of 8 on iOS, 14 on Android and zero elsewhere.
                grid.SetValue(TouchEffect.NativeAnimationProperty, true);
                grid.SetBinding(TouchEffect.CommandProperty, new Binding("SearchItemTapCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
                grid.SetBinding(TouchEffect.CommandParameterProperty, ".");

                return new ViewCell
                {
                    View = grid
                };
            });
            // Called after the search template is stored, so whatever the base does runs with
            // CollectionView.ItemTemplate already set.
            base.LoadDataTemplates();
        }
        
        #endregion

        /// <summary>
        /// Title rows show only the item's Title in the wide title font, padded 16 at the sides, 24
        /// above and 12 below.
        /// </summary>
        private DataTemplate CreateTitleHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleLabel = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOWideMedium,
                    FontSize = AppFontSize.Title
                };
                titleLabel.SetBinding(Label.TextProperty, nameof(TitleDescriptionItemViewModel.Title));

                return new ViewCell
                {
                    View = new ContentView
                    {
                        Padding = new Thickness(16d, 24d, 16d, 12d),
                        Content = titleLabel
                    }
                };
            });
        }

        /// <summary>
        /// Builds the list header: the applications heading with a see-all link, an active count, a
        /// horizontal carousel of applications, a favourites card and a loading placeholder. A new
        /// tree is built each time ListHeaderTemplateLoader runs. Its bindings resolve against the
        /// page's view model, which the list's "." header binding supplies.
        /// </summary>
        private object LoadServiceDeskContent()
        {
            var content = new StackLayout();
            // Hidden while IsSearchMode is true. The trigger below also sets HeightRequest to 0 in
            // that mode, and leaving search mode restores the previous height.
            content.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSearchMode", converter: new InvertedBoolConverter()));

            var searchModeTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("IsSearchMode"),
                Value = true
            };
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
            // The see-all link takes the Auto column, so the heading fills all remaining width.
            Grid.SetColumn(allApplicationsButton, 1);
            allApplicationsButton.SetValue(TouchEffect.NativeAnimationProperty, true);
            if (Device.RuntimePlatform == Device.Android)
            {
                allApplicationsButton.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
            }
            // No command parameter is bound, so AllApplicationsTapCommand receives null.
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
            // The chevron's colour is applied by a behaviour, using the same DeepSkyBlue as the
            // link text.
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
            // The count badge is hidden while IsCarouselItemsCollectionLoading is true, so
            // ActiveCount shows only once the carousel has loaded.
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
            // BindableLayout creates a view for every item at once, with no virtualisation, so the
            // whole carousel is built when the collection is set.
            carouselItems.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("CarouselItemsCollection"));
            // The carousel row is hidden when CarouselItemsCollection is null or empty.
            carouselItems.SetBinding(VisualElement.IsVisibleProperty, new Binding("CarouselItemsCollection", converter: new ListIsNotNullOrEmptyConverter()));
            // LoadCarouselItem builds each card's view.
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
            // Tapping the favourites card runs FavoriteTapCommand with no parameter.
            favoriteGrid.SetBinding(TouchEffect.CommandProperty, new Binding("FavoriteTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
            // The first column is fixed at 24, the star's own width, and ColumnSpacing of 12
            // separates it from the label.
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
            // Visibility starts from IsMainItemsCollectionLoading, but the trigger forces it to
            // false whenever MainItemsCollection has items. For example, loading true with 5 items
            // keeps it hidden. Placeholders show only while loading and while the list is still
            // null or empty.
            shimmerPanel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsMainItemsCollectionLoading"));

            var mainItemsLoadedTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("MainItemsCollection", converter: new ListIsNotNullOrEmptyConverter()),
                Value = true
            };
            mainItemsLoadedTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            shimmerPanel.Triggers.Add(mainItemsLoadedTrigger);

            // Three carousel placeholders, a section title and three popular placeholders fill the
            // header while data loads.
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

            shimmerPanel.Children.Add(new ServiceDeskPopularShimmerItemView());
            shimmerPanel.Children.Add(new ServiceDeskPopularShimmerItemView());
            shimmerPanel.Children.Add(new ServiceDeskPopularShimmerItemView());

            content.Children.Add(shimmerPanel);

            return content;
        }

        /// <summary>
        /// Each carousel card is a ServiceDeskApplicationCarouselItemView. Tapping it sends the
        /// item's Id to ApplicationTapCommand on the ancestor ServiceDeskViewModel.
        /// </summary>
        private DataTemplate CreateApplicationCarouselItemTemplate()
        {
            return new DataTemplate(() =>
            {
                ServiceDeskApplicationCarouselItemView itemView = new ServiceDeskApplicationCarouselItemView();
                itemView.SetBinding(BindableObject.BindingContextProperty, ".");
                itemView.SetValue(TouchEffect.NativeAnimationProperty, true);
                itemView.SetBinding(TouchEffect.CommandProperty, new Binding(
                    "ApplicationTapCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
                itemView.SetBinding(TouchEffect.CommandParameterProperty, "Id");
                return itemView;
            });
        }

        /// <summary>
        /// Builds a support contact row. Unlike the other templates, both its command and parameter
        /// come from the contact item itself (TapCommand, TapCommandParameter), so each contact
        /// carries its own action. The item's Text becomes the bullet description.
        /// </summary>
        private DataTemplate CreateBulletItemTemplate()
        {
            return new DataTemplate(() =>
            {
                BulletItemView bulletItemView = new BulletItemView();
                bulletItemView.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(16d, 12d));
                bulletItemView.SetValue(TouchEffect.NativeAnimationProperty, true);
                if (Device.RuntimePlatform == Device.Android)
                {
                    bulletItemView.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
                }
                bulletItemView.SetBinding(TouchEffect.CommandProperty, "TapCommand");
                bulletItemView.SetBinding(TouchEffect.CommandParameterProperty, "TapCommandParameter");
                bulletItemView.SetBinding(BulletItemView.DescriptionProperty, "Text");
                return bulletItemView;
            });
        }

        #region -- Template loaders --

        /// <summary>
        /// Holds the search row template that LoadDataTemplates builds; the search rows of the list
        /// are made from it.
        /// </summary>
        private readonly ListView CollectionView = new ListView();

        /// <summary>
        /// Builds a fresh template for each call and returns its content, so no view is shared
        /// between carousel cards.
        /// </summary>
        private object LoadCarouselItem() => CreateApplicationCarouselItemTemplate().CreateContent();

        /// <summary>
        /// Each loader lets a DataTemplate call back into the page. For every new row the template
        /// calls LoadDataTemplate, which builds a template from the page's factory and returns that
        /// template's content.
        /// </summary>
        private sealed class SectionTemplateLoader
        {
            /// <summary>
            /// Set in InitializeComponent's object initialisers and read only when a cell is made.
            /// </summary>
            internal ServiceDeskPage root;

            internal object LoadDataTemplate() => root.CreateSectionItemTemplate().CreateContent();
        }

        private sealed class PopularTemplateLoader
        {
            internal ServiceDeskPage root;

            internal object LoadDataTemplate() => CreatePopularServiceItemTemplate().CreateContent();
        }

        private sealed class SearchItemTemplateLoader
        {
            internal ServiceDeskPage root;

            /// <summary>
            /// Reads the template stored by LoadDataTemplates, so search rows depend on that method
            /// having run before the first search row is realised.
            /// </summary>
            internal object LoadDataTemplate() => root.CollectionView.ItemTemplate.CreateContent();
        }

        private sealed class TitleTemplateLoader
        {
            internal ServiceDeskPage root;

            /// <summary>
            /// Builds a title row from the page's title factory, with a new DataTemplate for each
            /// row.
            /// </summary>
            internal object LoadDataTemplate() => root.CreateTitleHeaderTemplate().CreateContent();
        }

        /// <summary>
        /// The list header holds the service desk content (carousel, favourites, sections).
        /// </summary>
        private sealed class ListHeaderTemplateLoader
        {
            internal ServiceDeskPage root;

            /// <summary>
            /// Returns the header tree directly rather than a template's content; each call makes a
            /// new header.
            /// </summary>
            internal object LoadDataTemplate() => root.LoadServiceDeskContent();
        }

        /// <summary>
        /// Support contacts in the bottom sheet are bullet rows with their own tap command.
        /// </summary>
        private sealed class ContactTemplateLoader
        {
            internal ServiceDeskPage root;

            /// <summary>
            /// Each contact gets a new bullet row from the page's factory.
            /// </summary>
            internal object LoadDataTemplate() => root.CreateBulletItemTemplate().CreateContent();
        }

        #endregion
    }
}
