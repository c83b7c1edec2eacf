/*
 * Forwards back-button and lifecycle events to a TabbedPageVM binding context, and keeps the
 * selected tab and the view model's SelectedPageIndex in step both ways. When the user switches
 * tabs, the child's index is written into SelectedPageIndex. A subscription, rebuilt whenever the
 * binding context changes, pushes SelectedPageIndex back into CurrentPage.
 */
using System.Reactive.Linq;
using Xamarin.Forms;
using ReactiveUI;
using System;
using System.Linq;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels;

namespace SoltaRia.ViewControls.Base
{
    public abstract class BaseTabbedPage : TabbedPage
    {
        /// <summary>
        /// Subscription to the current view model's SelectedPageIndex; disposing it on each binding
        /// context change stops an old view model from moving the tabs.
        /// </summary>
        private IDisposable _selectedPageIndexObservable;

        public BaseTabbedPage()
        {
            this.SetBinding(IsBusyProperty, new Binding(nameof(TabbedPageVM.IsBusy)));
            NavigationPage.SetBackButtonTitle(this, string.Empty);
        }

        protected override bool OnBackButtonPressed()
        {
            // A true result from the view model consumes the back press; otherwise default
            // handling runs.
            if (BindingContext is TabbedPageVM vm && vm.OnBackButtonPressed())
                return true;

            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext is TabbedPageVM vm) 
                vm.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (BindingContext is TabbedPageVM vm) 
                vm.OnDisappearing();
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();
            // Only a tab wrapped in an ExtendedNavigationPage whose visible page implements
            // ITabPageView gets initialized here.
            if (CurrentPage is ExtendedNavigationPage np && np.CurrentPage is ITabPageView pageContent)
            {
                if (np.CurrentPage.BindingContext is ITabPageViewModel pageVM && pageVM.CheckIfShouldStartAppearing())
                    pageVM.StartOnAppearingAsync();

                pageContent.InitializePageComponent();
            }

            if (BindingContext is TabbedPageVM vm) 
                vm.SelectedPageIndex = Children.IndexOfOrDefault(CurrentPage);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _selectedPageIndexObservable?.Dispose();
            _selectedPageIndexObservable = null;

            if (BindingContext is TabbedPageVM vm) _selectedPageIndexObservable = vm
                .WhenAnyValue(vm => vm.SelectedPageIndex)
                .Subscribe(value => CurrentPage = Children?.ElementAtOrDefault(value) ?? Children?.FirstOrDefault());
        }
    }
}
