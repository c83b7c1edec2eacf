/*
 * Defines a picker option whose items come from a caller-supplied asynchronous search keyed on
 * SearchText. The constructor wraps that search in a cancelable action. The action sets State to
 * MinorLoading, runs the search through the exception handler with a snackbar instead of a
 * page-state change, replaces Items with the result, then sets State to Empty or Normal. Disposing
 * cancels any running search before releasing the action and the base.
 */
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions
{
    public class SearchableModernPickerOptionViewModel : BaseModernPickerOptionViewModel
    {
        /// <summary>
        /// Owns the running search and its cancellation, and also carries the rule for whether a
        /// search may start.
        /// </summary>
        private readonly ViewModelCancelableAction _searchAction;

        /// <summary>
        /// A missing onItemChanged becomes a no-op and a missing scheduler becomes the ReactiveUI
        /// main-thread scheduler before reaching the base.
        /// </summary>
        public SearchableModernPickerOptionViewModel(string title,
                                                     Func<string, CancellationToken, Task<ObservableCollection<IChecked>>> searchAsync,
                                                     Action<IChecked, ObservableCollection<IChecked>> onItemChanged = null,
                                                     bool isMultiChoice = false,
                                                     ObservableCollection<IChecked> selectedItems = null,
                                                     Func<string, bool> canPerformSearch = null,
                                                     DataTemplate itemTemplate = null,
                                                     IScheduler scheduler = null)
            : base(title, onItemChanged ?? ((item, items) => { }), scheduler ?? RxApp.MainThreadScheduler, itemTemplate)
        {
            // Resolved once from Splat's locator at construction and captured by the search
            // closure.
            var exceptionHandler = Locator.Current.GetService<IExceptionHandler>();

            _searchAction = new ViewModelCancelableAction(async cancel =>
            {
                State = PageStateType.MinorLoading;

                await exceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Items is replaced wholesale; if the search throws before returning, the
                    // assignment never happens and Items keeps its previous value.
                    Items = await searchAsync(SearchText, cancel);
                })
                .IfChangePageState(false)
                .IfShowSnackbar(true), CurrentPageVm);

                // Decided from Items after the handled task, so a result with no items gives Empty
                // and anything else gives Normal.
                State = Items.IsNullOrEmpty()
                            ? PageStateType.Empty
                            : PageStateType.Normal;
            }, () =>
            {
                // A supplied predicate takes precedence; otherwise at least three characters are
                // needed, e.g. "ab" fails and "abc" passes, and a null SearchText makes the lifted
                // comparison false.
                return canPerformSearch?.Invoke(SearchText) ?? SearchText?.Length >= 3;
            });
        }

        [Reactive]
        public string SearchText { get; set; }
        [Reactive]
        public PageStateType State { get; private set; }
        public string Placeholder { get; set; }
        public string NoDataText { get; set; }

        #region ..  Overridden Methods ..
        public override ModernPickerOptionType OptionType => ModernPickerOptionType.Searchable;

        public override void Dispose()
        {
            // Cancelling before disposing signals any in-flight search through its token while the
            // action still exists.
            _searchAction?.CancelTask();
            _searchAction?.Dispose();

            base.Dispose();
        }  
        #endregion
    }
}
