using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Components.ViewControls.Extended;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.GraphQL.Queries;
using SoltaRia.Storage.SettingsStorage;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskPage : BasePage
    {
        /// <summary>
        /// Builds the page in code: a bottom sheet wraps a state container, whose Default state
        /// shows the search bar plus a second state container bound to SearchState for the list.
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

            var scrollView = new ScrollView { Content = listView };
            refreshView.SetValue(ContentView.ContentProperty, scrollView);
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
        /// Each page-level state view binds its button to PageStateCommand on the binding context.
        /// </summary>
        private static PageStateView CreatePageStateView(PageStateType pageState)
        {
            var stateView = new PageStateView();
            stateView.SetValue(PageStateView.PageStateProperty, pageState);
            stateView.SetBinding(BasePageStateView.ButtonCommandProperty, new Binding("PageStateCommand"));
            return stateView;
        }
    }
}
