/*
 * Builds the directory tab page, which switches between a home view and a search view on the same
 * screen. The constructor only resolves a keyboard service from the Autofac container, and the
 * XAML is loaded later, once, through InitializePageComponent. On iOS, OnAppearing and
 * OnDisappearing turn the keyboard resize flag off while the page is shown and back on when it
 * leaves. BuildLayout makes the whole view tree in code and binds it by property-name paths
 * against the page's BindingContext, with IsSearchMode choosing which half is visible. The static
 * helpers make DataTemplates for department and employee rows.
 */
using Autofac;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Base;
using SoltaRia.ViewModels.Directory;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.Definitions.Interfaces;
using TalvoNex.Core.Definitions;
using SoltaRia.Services;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Essentials;
using SoltaRia.Definitions;
using SoltaRia.Views.Directory.View;

namespace SoltaRia.Views.Directory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DirectoryPage : BasePage, Definitions.Interfaces.ITabPageView
    {
        /// <summary>
        /// Resolved once in the constructor and reused by both appearance handlers, so they always
        /// act on the same instance.
        /// </summary>
        private readonly IPlatformKeyboardService _platformKeyboardService;

        /// <summary>
        /// Set after the first InitializeComponent call, so later calls to InitializePageComponent
        /// do nothing.
        /// </summary>
        private bool _isInitialized;

        public DirectoryPage()
        {
            // The constructor does not call InitializeComponent, so the XAML content exists only
            // after InitializePageComponent has run.
            _platformKeyboardService = IocInitializer.Container.Resolve<IPlatformKeyboardService>();
        }

        public void InitializePageComponent()
        {
            // A second call returns here, so the XAML is never loaded twice and existing content
            // is not replaced.
            if (_isInitialized)
            {
                return;
            }
            InitializeComponent();
            _isInitialized = true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs only on iOS. It turns the resize flag off while this page is visible, and
            // OnDisappearing turns it back on.
            if (Device.RuntimePlatform == Device.iOS)
                _platformKeyboardService.ResizeWindowSoftInputModeAdjustEnabled = false;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Restores the flag that OnAppearing cleared. The pair stays balanced only if each
            // appearance is followed by a disappearance.
            if (Device.RuntimePlatform == Device.iOS)
                _platformKeyboardService.ResizeWindowSoftInputModeAdjustEnabled = true;
        }

        private void BuildLayout()
        {
            var invertedBoolConverter = new InvertedBoolConverter();

            // The two-way binding sends typed text to SearchText and shows changes the view model
            // makes to it. Every nameof path in this method resolves against whatever the page's
            // BindingContext is.
            directorySearchBar.SetBinding(SearchBar.TextProperty, nameof(DirectoryViewModel.SearchText), BindingMode.TwoWay);
            // Turns the search bar's Focused event into SearchBarFocusedCommand, so focusing the
            // bar reaches the view model with no code-behind handler.
            var searchFocusedBehavior = new EventToCommandBehavior { EventName = nameof(VisualElement.Focused) };
            searchFocusedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(DirectoryViewModel.SearchBarFocusedCommand));
            directorySearchBar.Behaviors.Add(searchFocusedBehavior);

            var escapeSearchButton = new Button();
            escapeSearchButton.SetBinding(Button.CommandProperty, nameof(DirectoryViewModel.EscapeSearchModeCommand));
            // The escape button shows only while IsSearchMode is true.
            escapeSearchButton.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsSearchMode));

            var header = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            header.Children.Add(directorySearchBar, 0, 0);
            header.Children.Add(escapeSearchButton, 1, 0);

            // Home content
            var widgetsLayout = new StackLayout();
            widgetsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(DirectoryViewModel.Widgets));

            var departmentNameLabel = new Label();
            // A dotted string path into the Department object. It is not checked at compile time,
            // unlike the nameof paths.
            departmentNameLabel.SetBinding(Label.TextProperty, "Department.Name");

            var managerTap = new TapGestureRecognizer();
            managerTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(DirectoryViewModel.EmployeeTapByLoginCommand));
            // A tap passes the manager login to EmployeeTapByLoginCommand, the same value the
            // label shows.
            managerTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Department.Manager_Login");
            var managerLabel = new Label();
            managerLabel.SetBinding(Label.TextProperty, "Department.Manager_Login");
            managerLabel.GestureRecognizers.Add(managerTap);

            var employeesCountLabel = new Label();
            employeesCountLabel.SetBinding(Label.TextProperty, nameof(DirectoryViewModel.EmployeesCount));
            var viewAllEmployeesButton = new Button();
            // Hides the button when EmployeesCount equals 0. For example, a count of 0 hides it
            // and a count of 5 leaves it visible.
            viewAllEmployeesButton.Triggers.Add(new DataTrigger(typeof(Button))
            {
                Binding = new Binding(nameof(DirectoryViewModel.EmployeesCount)),
                Value = 0,
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
            });
            viewAllEmployeesButton.SetBinding(Button.CommandProperty, nameof(DirectoryViewModel.ViewAllEmployeesCommand));

            var employeesList = new CollectionView();
            // The employee list shows only once IsEmployeesLoaded is true, even inside a visible
            // department block.
            employeesList.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsEmployeesLoaded));
            employeesList.SetBinding(ItemsView.ItemsSourceProperty, nameof(DirectoryViewModel.EmployeesCollection));

            var userDepartmentLayout = new StackLayout
            {
                Children =
                {
                    departmentNameLabel,
                    managerLabel,
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { employeesCountLabel, viewAllEmployeesButton } },
                    employeesList
                }
            };
            // The whole user-department block, with name, manager, count and list, stays hidden
            // until IsUserDepartmentLoaded is true.
            userDepartmentLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsUserDepartmentLoaded));

            var departmentsCountLabel = new Label();
            departmentsCountLabel.SetBinding(Label.TextProperty, nameof(DirectoryViewModel.DepartmentsCount));
            var viewAllDepartmentsButton = new Button();
            // Same rule as the employee button: a DepartmentsCount of 0 hides "view all".
            viewAllDepartmentsButton.Triggers.Add(new DataTrigger(typeof(Button))
            {
                Binding = new Binding(nameof(DirectoryViewModel.DepartmentsCount)),
                Value = 0,
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
            });
            viewAllDepartmentsButton.SetBinding(Button.CommandProperty, nameof(DirectoryViewModel.ViewAllDepartmentsCommand));

            var subdepartmentsHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { departmentsCountLabel, viewAllDepartmentsButton }
            };
            subdepartmentsHeader.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsSubdepartmentsLoaded));

            var subdepartmentsList = new CollectionView();
            subdepartmentsList.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsSubdepartmentsLoaded));
            subdepartmentsList.SetBinding(ItemsView.ItemsSourceProperty, nameof(DirectoryViewModel.SubdepartmentsCollection));

            var companyDepartmentsList = new CollectionView();
            companyDepartmentsList.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsCompanyDepartmentsLoaded));
            // Visibility is bound to IsCompanyDepartmentsLoaded, and this trigger also writes
            // false while IsSubdepartmentsLoaded is true. Loaded subdepartments therefore hide the
            // company-wide list.
            companyDepartmentsList.Triggers.Add(new DataTrigger(typeof(CollectionView))
            {
                Binding = new Binding(nameof(DirectoryViewModel.IsSubdepartmentsLoaded)),
                Value = true,
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
            });
            companyDepartmentsList.SetBinding(ItemsView.ItemsSourceProperty, nameof(DirectoryViewModel.DepartmentsCollection));

            var homeLayout = new StackLayout
            {
                Children =
                {
                    widgetsLayout,
                    userDepartmentLayout,
                    subdepartmentsHeader,
                    subdepartmentsList,
                    companyDepartmentsList
                }
            };
            var homeScroll = new ScrollView { Content = homeLayout };
            // InvertedBoolConverter shows the home scroll only when IsSearchMode is false. It is
            // the opposite of searchLayout, and the two share one Grid cell in body.
            homeScroll.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsSearchMode), converter: invertedBoolConverter);

            // Search content
            var loadingMoreIndicator = new ActivityIndicator();
            // The footer indicator spins and shows only while IsSearchLoadingMore is true.
            loadingMoreIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(DirectoryViewModel.IsSearchLoadingMore));
            loadingMoreIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsSearchLoadingMore));

            // A threshold of 1 raises the load-more command when only one unseen item remains. For
            // example, with 20 results it fires once item 19 comes into view.
            var searchResultsList = new CollectionView
            {
                RemainingItemsThreshold = 1,
                Footer = loadingMoreIndicator
            };
            searchResultsList.SetBinding(ItemsView.ItemsSourceProperty, nameof(DirectoryViewModel.SearchResultsCollection));
            // When IsSearchLoadMoreEnabled is false, the threshold becomes -1, which turns off the
            // RemainingItemsThresholdReached command so paging stops.
            searchResultsList.Triggers.Add(new DataTrigger(typeof(CollectionView))
            {
                Binding = new Binding(nameof(DirectoryViewModel.IsSearchLoadMoreEnabled)),
                Value = false,
                Setters = { new Setter { Property = ItemsView.RemainingItemsThresholdProperty, Value = -1 } }
            });
            searchResultsList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, nameof(DirectoryViewModel.SearchLoadMoreCommand));

            var noDataView = new ContentView();
            noDataView.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.NoDataStateIsVisible));

            // Both children sit in the same cell, so the no-data view lies over the results list
            // when NoDataStateIsVisible is true.
            var searchLayout = new Grid
            {
                Children = { searchResultsList, noDataView }
            };
            searchLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(DirectoryViewModel.IsSearchMode));

            // homeScroll and searchLayout overlap in one cell. Their opposite IsSearchMode
            // bindings keep one of them showing.
            var body = new Grid
            {
                Children = { homeScroll, searchLayout }
            };

            // Zero spacing places the header row directly on top of the body.
            Content = new StackLayout
            {
                Spacing = 0,
                Children = { header, body }
            };
        }

        /// <summary>
        /// Does nothing when viewModel is null; otherwise it writes the flag that noDataView's
        /// IsVisible is bound to.
        /// </summary>
        private static void SetNoDataStateIsVisible(DirectoryViewModel viewModel, bool isVisible) {
            if (viewModel != null) {
                viewModel.NoDataStateIsVisible = isVisible;
            }
        }

        private static DataTemplate CreateDepartmentSearchedItemTemplate() {
            // Each department search result is wrapped in a ViewCell.
            return new DataTemplate(() => new ViewCell { View = new DepartmentSearchedItemView() });
        }

        private static DataTemplate CreateEmployeeItemTemplate() {
            return new DataTemplate(() => new ViewCell { View = new EmployeeItemView() });
        }

        private static DataTemplate CreateEmployeeTemplate() {
            return new DataTemplate(() => {
                var view = new EmployeeView();
                // The "." path makes each row's BindingContext the list item itself, and the
                // divider is turned off for every row.
                view.SetBinding(BindingContextProperty, ".");
                view.SetValue(EmployeeView.IsDividerVisibleProperty, false);
                return view;
            });
        }

        private static DataTemplate CreateDepartmentItemTemplate() {
            // Unlike the other templates, this one returns the view directly with no ViewCell
            // around it.
            return new DataTemplate(() => new DepartmentItemView());
        }
    }
}
