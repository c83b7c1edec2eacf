/*
 * Loads one configured home widget in the background and turns its items into a grid of tappable
 * item view models. On refresh the base refresh runs first, then the widget is fetched through a
 * retry policy wrapped around a cache policy, keyed by WidgetId. The widget's title is applied,
 * and the grid's row and column counts are derived from the items' positions and spans. Taps go to
 * OnTap when it is set, otherwise to the app link handler, and IsEnabled finally reflects whether
 * any items exist.
 */
using DataModel.Home;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Home;
using Polly;
using Polly.Registry;
using Polly.Wrap;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public abstract class BaseGridWidgetViewModel : BaseWidgetViewModel, IHomeWidgetViewModel
    {
        private readonly IBackgroundService _backgroundService;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly Lazy<IMobileApplicationConfigLogic> _mobileApplicationConfigLogic;
        private readonly ICommand _serviceTapCommand;
        /// <summary>
        /// Item array stored by the previous refresh, compared with each new array to decide
        /// whether the grid and item view models are rebuilt.
        /// </summary>
        private IList<WidgetItem> _widgets;

        /// <summary>
        /// Selects which widget the config logic returns and keys the policy context, so each
        /// widget id gets its own cache entry.
        /// </summary>
        protected abstract int WidgetId { get; set; }

        protected BaseGridWidgetViewModel(
            IBackgroundService backgroundService,
            IReadOnlyPolicyRegistry<string> policies,
            IExceptionHandler exceptionHandler,
            IScheduler scheduler,
            Lazy<IAppLinkHandlerService> appLinkHandlerService,
            Lazy<IMobileApplicationConfigLogic> mobileApplicationConfigLogic,
            Lazy<IDateTimeService> dateTimeService,
            string title = null)
                : base(scheduler, dateTimeService, title)
        {
            // A single star row and column give the grid a usable layout before the first refresh
            // completes.
            GridRows = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Star } };
            GridColumns = new ColumnDefinitionCollection { new ColumnDefinition { Width = GridLength.Star } };
            _backgroundService = backgroundService;
            _policies = policies;
            _exceptionHandler = exceptionHandler;
            _mobileApplicationConfigLogic = mobileApplicationConfigLogic;
            // When OnTap is null, or returns a null task, the ?? falls back to the app link
            // handler; the Lazy handler is only resolved at tap time.
            _serviceTapCommand = new AwaitableCommand<string>(link => OnTap?.Invoke(link) ?? appLinkHandlerService.Value.CheckAndHandleAsync(link));
        }

        public Func<string, Task> OnTap { get; set; }

        [Reactive]
        public RowDefinitionCollection GridRows { get; private set; }

        [Reactive]
        public ColumnDefinitionCollection GridColumns { get; private set; }

        protected override async Task RefreshAsync(bool forceRefresh, CancellationToken cancel)
        {
            await base.RefreshAsync(forceRefresh, cancel);
            await _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(
                new PerformableAction(async () =>
                {
                    Items = await _backgroundService.PerformInBackgroundAsync(async () =>
                    {
                        // The retry policy is the outer one, so a call that misses the cache and
                        // fails is retried, while cache hits skip the fetch.
                        AsyncPolicyWrap widgetsPolicy = Policy.WrapAsync(
                            _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                            _policies.Get<IAsyncPolicy>("Cache2Hours"));

                        // Single throws unless exactly one widget comes back, and that exception
                        // is left to the exception handler.
                        HomeWidget widget = (await widgetsPolicy.ExecuteAsync(
                            (_, token) => _mobileApplicationConfigLogic.Value.GetHomeWidgetsAsync(token, WidgetId),
                            PolicyContextBuilder.GetHomeWidgetsContext(WidgetId),
                            cancel)).Single();

                        Title = widget.Title;

                        WidgetItem[] widgets = widget.Items.ToArray();

                        if (!Equals(widgets, _widgets))
                        {
                            _widgets = widgets;

                            // Each item needs max(Row + 1, RowSpan) rows. For example, an item at
                            // Row 2 with RowSpan 1 needs 3, and an item at Row 0 with RowSpan 4
                            // needs 4, so the grid gets 4 rows. Max throws on an empty item list.
                            int countRows = _widgets.Max(itemRow => Math.Max(itemRow.WidgetGridOptions.Row + 1, itemRow.WidgetGridOptions.RowSpan));

                            RowDefinitionCollection gridRows = new RowDefinitionCollection();

                            for (int i = 0; i < countRows; i++)
                            {
                                gridRows.Add(new RowDefinition { Height = GridLength.Star });
                            }

                            // Columns use the same rule as rows, applied to Column and ColumnSpan.
                            int countColumns = _widgets.Max(itemColumn => Math.Max(itemColumn.WidgetGridOptions.Column + 1, itemColumn.WidgetGridOptions.ColumnSpan));

                            ColumnDefinitionCollection gridColumns = new ColumnDefinitionCollection();

                            for (int i = 0; i < countColumns; i++)
                            {
                                gridColumns.Add(new ColumnDefinition { Width = GridLength.Star });
                            }

                            // Both collections are fully built before assignment, so bindings
                            // never see a partly filled grid definition.
                            GridRows = gridRows;
                            GridColumns = gridColumns;

                            // Every item view model shares the one tap command, uses a badge tail,
                            // and is marked as loaded so no loading state is shown.
                            return _widgets
                                .Select(
                                    item => new WidgetGridItemViewModel(
                                        item.WidgetGridOptions,
                                        item.ServiceLink,
                                        item.ServiceImageAsBackground,
                                        item.Title,
                                        item.ServiceImage,
                                        _serviceTapCommand,
                                        WidgetItemViewModelTailType.Badge)
                                    {
                                        AnyDataLoaded = true
                                    })
                                .ToObservableCollection<IWidgetItemViewModel>();
                        }

                        // When the arrays compare equal, the existing view models are returned so
                        // Items is reassigned to itself.
                        return Items;
                    });
                }),
                null);

            // This runs after the guarded work, so if the fetch failed it reflects the items kept
            // from the last successful refresh.
            IsEnabled = Items.Any();
        }
    }
}
