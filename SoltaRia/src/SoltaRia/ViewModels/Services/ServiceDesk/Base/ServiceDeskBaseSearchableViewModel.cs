/*
 * Base for service desk pages that show a full list and a filtered search list side by side.
 * ItemsCollection backs the "All" tab and SearchItemsCollection backs the "Search" tab.
 * SearchCommand rebuilds the search list from SearchableCollection, which derived classes may
 * point at another source. Each item is matched through SearchCondition, which can also be
 * overridden. The two tabs keep separate page states, State and SearchState.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Base
{
    /// <summary>
    /// Базовый класс обращения с поиском
    /// </summary>
    public abstract class ServiceDeskBaseSearchableViewModel<TViewModel> : ServiceDeskBaseViewModel where TViewModel : IServiceDeskSearchableItemViewModel
    {
        public ServiceDeskBaseSearchableViewModel(IServiceDeskLogic serviceDeskLogic, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IReadOnlyPolicyRegistry<string> policyRegistries, IMessagingCenter messagingCenter, IXamarinEssentialsWrapper essentialsWrapper, ILinkHandlerService linkHandlerService, IEmailLogic emailLogic) : base(serviceDeskLogic, navigationService, dialogService, debuggerService, analyticsService, policyRegistries, messagingCenter, essentialsWrapper, linkHandlerService, emailLogic)
        {
            // Both states start as Data, so neither tab shows an empty placeholder before any
            // loading or search has happened.
            State = SearchState = PageStateType.Data;

            SearchCommand = new Command(async () => await SearchAsync());
        }

        #region -- Public properties --

        /// <summary>
        /// When true, an empty result for a query with no words is shown as Empty. When false, an
        /// empty query over an empty source still reports Data.
        /// </summary>
        public bool IsVisibleNoDataEmptySearch { get; set; }

        /// <summary>
        /// Состояние для поиска
        /// </summary>
        [Reactive]
        public PageStateType SearchState { get; set; }

        /// <summary>
        /// Для поиска
        /// </summary>
        [Reactive]
        public string SearchText { get; set; }

        /// <summary>
        /// Коллекция отображаемая во вкладке "Все"
        /// </summary>
        [Reactive]
        public ObservableCollection<TViewModel> ItemsCollection { get; protected set; }

        /// <summary>
        /// Коллекция отображаемая во вкладке "Поиск"
        /// </summary>
        [Reactive]
        public ObservableCollection<TViewModel> SearchItemsCollection { get; protected set; }

        #endregion

        #region -- Protected properties --

        /// <summary>
        /// Get collection for searching, if override
        /// </summary>
        protected virtual IEnumerable<TViewModel> SearchableCollection => ItemsCollection;

        #endregion

        #region -- Protected methods --

        /// <summary>
        /// Метод выполнения условия для конкретного шаблона
        /// </summary>
        protected virtual bool SearchCondition(TViewModel viewModel, IEnumerable<string> words) => words.Any(word => viewModel.Name?.Contains(word, StringComparison.OrdinalIgnoreCase) ?? false);

        /// <summary>
        /// Метод для загрузки данных, если override
        /// </summary>
        protected virtual Task SearchAsync()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
            {
                // Splitting on spaces with RemoveEmptyEntries drops runs of spaces, and Trim then
                // strips other edge whitespace such as tabs. For example, "  pump  valve " gives
                // ["pump", "valve"], and a null SearchText gives no words.
                var words = (SearchText ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(word => word.Trim()).ToList();
                // With no words the whole source is copied. Otherwise the default SearchCondition
                // keeps an item whose Name contains any of the words, ignoring case, so "pump
                // valve" matches names containing either word. Each call builds a new collection
                // rather than editing the old one.
                SearchItemsCollection = words.Any() ? SearchableCollection.Where(blueprint => SearchCondition(blueprint, words)).ToObservableCollection() : SearchableCollection.ToObservableCollection();
                // The result is Empty only when nothing was found and either a query was typed or
                // IsVisibleNoDataEmptySearch is set.
                SearchState = !SearchItemsCollection.Any() && (words.Any() || IsVisibleNoDataEmptySearch) ? PageStateType.Empty : PageStateType.Data;
                // The work is synchronous, so it is wrapped in a completed task to fit the
                // action's asynchronous signature.
                return Task.FromResult(true);
            }).IfShowSnackbar().IfChangePageState(false), this);
        }

        /// <summary>
        /// Команда поиска
        /// </summary>
        public ICommand SearchCommand { get; }

        #endregion
    }
}
