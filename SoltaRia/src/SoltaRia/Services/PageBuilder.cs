using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using SoltaRia.Containers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.PageStacks;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    /// <summary>
    /// Builds pages from the stacks IocInitializer configures: the view model comes from the container (the
    /// current user's scope) and gets the navigation parameter, the page is created and bound to it.
    /// </summary>
    public class PageBuilder : IPageBuilder
    {
        private readonly Dictionary<PageType, PageStack> _pageStacks = new Dictionary<PageType, PageStack>();
        private readonly Dictionary<TabbedPageType, TabbedPageStack> _tabbedPageStacks = new Dictionary<TabbedPageType, TabbedPageStack>();

        #region -- IPageBuilder implementation --

        /// <summary>
        /// A later stack for the same page replaces the earlier one.
        /// </summary>
        public void Configure(PageStack pageStack)
        {
            _pageStacks[pageStack.PageKey] = pageStack;
        }

        public void ConfigureTabbed(TabbedPageStack tabbedPageStack)
        {
            _tabbedPageStacks[tabbedPageStack.PageKey] = tabbedPageStack;
        }

        public Dictionary<TabbedPageType, TabbedPageStack> GetTabbedPageStacks()
        {
            return _tabbedPageStacks;
        }

        /// <summary>
        /// The view model is prepared (Prepare, then PrepareAsync) before the page binds to it, so the page's
        /// bindings read what the preparation set.
        /// </summary>
        public async Task<Page> BuildPageAsync(PageType pageKey, object parameter = null)
        {
            var (page, viewModel) = CreatePage(pageKey, parameter);

            if (viewModel is BaseViewModel baseViewModel)
            {
                await baseViewModel.PrepareAsync(parameter);
            }

            page.BindingContext = viewModel;
            return page;
        }

        /// <summary>
        /// Each tab is its page in a navigation page of its own, with the tab's title and icon.
        /// </summary>
        public Page BuildTabbedPage(TabbedPageType tabbedPageKey)
        {
            if (!_tabbedPageStacks.TryGetValue(tabbedPageKey, out var stack))
            {
                throw new KeyNotFoundException($"Tabbed page {tabbedPageKey} is not configured");
            }

            var tabbedPage = (TabbedPage)Activator.CreateInstance(stack.PageClassType);
            var viewModel = (TabbedPageVM)IocInitializer.Container.Resolve(stack.ViewModelClassType);

            viewModel.TabbedPageTypeValue = tabbedPageKey;
            viewModel.TabPagesTypes = stack.ChildrenPageKeys.ToList();

            foreach (var childPageKey in stack.ChildrenPageKeys)
            {
                var childPage = BuildPage(childPageKey, null);

                (childPage.BindingContext as BaseViewModel)?.PrepareAsync(null);

                var navigationPage = new ExtendedNavigationPage(childPage);

                if (stack.ChildrenPageTitles.TryGetValue(childPageKey, out var title))
                    navigationPage.Title = title;

                if (stack.ChildrenPageIcons.TryGetValue(childPageKey, out var icon))
                    navigationPage.IconImageSource = icon;

                tabbedPage.Children.Add(navigationPage);
            }

            viewModel.Prepare(null);
            tabbedPage.BindingContext = viewModel;

            return tabbedPage;
        }

        #endregion

        #region -- Private helpers --

        private Page BuildPage(PageType pageKey, object parameter)
        {
            var (page, viewModel) = CreatePage(pageKey, parameter);
            page.BindingContext = viewModel;

            return page;
        }

        private (Page Page, object ViewModel) CreatePage(PageType pageKey, object parameter)
        {
            if (!_pageStacks.TryGetValue(pageKey, out var stack))
            {
                throw new KeyNotFoundException($"Page {pageKey} is not configured");
            }

            var viewModel = IocInitializer.Container.Resolve(stack.ViewModelClassType);

            if (viewModel is PageVM pageVm)
            {
                pageVm.PageTypeValue = pageKey;
            }

            (viewModel as BaseViewModel)?.Prepare(parameter);

            // A page with a constructor that takes its view model is made with it.
            var constructor = stack.PageClassType.GetConstructor(new[] { viewModel.GetType() });
            return ((Page)(constructor?.Invoke(new[] { viewModel }) ?? Activator.CreateInstance(stack.PageClassType)), viewModel);
        }

        #endregion
    }
}
