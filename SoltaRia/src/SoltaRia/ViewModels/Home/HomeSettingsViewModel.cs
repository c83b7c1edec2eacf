/*
 * Lets the user choose which enabled home-page widgets are shown and in what order, using two
 * observable lists of WidgetPreferenceViewModel items. The constructor builds one preference item
 * per enabled widget, reading each widget's saved visibility and order from the preferences
 * service. Visible items are sorted by saved order, and hidden ones are split into a second list.
 * A shared toggle command moves an item between the lists, and a reset command makes every item
 * visible again. Prepare must supply a HomeSettingsVmLink before saving, because saving writes
 * every item back, awaits the link's callback and then navigates back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Home
{
    public class HomeSettingsViewModel : PageVM
    {
        #region Constants

        private const PageType WIDGETS_PAGE_TYPE = PageType.Home;

        #endregion

        #region Fields

        private readonly IWidgetsPreferencesService _widgetsPreferencesService;
        private readonly IEnumerable<IHomeWidgetViewModel> _homeWidgetsViewModels;
        private readonly ICommand _actionCommand;
        /// <summary>
        /// Holds one item per enabled widget, built once. The same instances move between
        /// VisibleWidgets and HiddenWidgets, so an item's IsVisible flag always travels with it;
        /// reset re-adds all of them from here.
        /// </summary>
        private readonly WidgetPreferenceViewModel[] _preferences;
        
        /// <summary>
        /// Set only by Prepare. SavePreferencesAsync dereferences it, so Prepare must run before
        /// saving.
        /// </summary>
        private HomeSettingsVmLink _link;
        
        #endregion
        
        #region Properties

        public ObservableCollection<WidgetPreferenceViewModel> VisibleWidgets { get; }
        public ObservableCollection<WidgetPreferenceViewModel> HiddenWidgets { get; }

        public ICommand SaveCommand { get; }
        public ICommand ResetCommand { get; }
        public ICommand ReorderStartedCommand { get; }

        /// <summary>
        /// Recomputed on every read, so bindings see a new value only when UpdateTitles raises
        /// PropertyChanged for it.
        /// </summary>
        public bool AnyVisibleWidgets => VisibleWidgets.Any();
        public bool AnyHiddenWidgets => HiddenWidgets.Any();

        #endregion

        #region Constructor
        
        public HomeSettingsViewModel(
            IPlatformHapticService platformHapticService,
            IWidgetsPreferencesService widgetsPreferencesService,
            IEnumerable<IHomeWidgetViewModel> homeWidgetsViewModels,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _widgetsPreferencesService = widgetsPreferencesService;
            
            _homeWidgetsViewModels = homeWidgetsViewModels;

            // One command instance is shared by every preference item, and its parameter is the
            // item to toggle.
            _actionCommand = new AwaitableCommand<WidgetPreferenceViewModel>(widget =>
                ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(() =>
                    {
                        // The branch uses the state from before the flip below. For example, a
                        // visible item is removed from VisibleWidgets, appended to the end of
                        // HiddenWidgets, and then gets IsVisible false.
                        if (widget.IsVisible)
                        {
                            VisibleWidgets.Remove(widget);
                            HiddenWidgets.Add(widget);
                        }
                        else
                        {
                            try
                            {
                                HiddenWidgets.Remove(widget);
                            }
                            catch
                            {
                                ;
                            }
                            // A re-shown widget is appended, so it sits last in the visible order
                            // until it is moved.
                            VisibleWidgets.Add(widget);
                        }

                        widget.IsVisible = !widget.IsVisible;
                        
                        UpdateTitles();

                        return Task.CompletedTask;
                    })
                        .IfChangePageState(false)
                        .IfShowSnackbar(false),
                    this));
            
            // Widgets whose IsEnabled is false get no preference item. They appear in neither list
            // and are never written by save.
            _preferences = homeWidgetsViewModels
                .Where(widget => widget.IsEnabled)
                .Select(widget =>
                    new WidgetPreferenceViewModel(
                        widget,
                        _actionCommand,
                        widgetsPreferencesService.GetWidgetVisibility(
                            PageType.Home,
                            widget)))
                .ToArray();

            // Only visible items are sorted by saved order. Hidden items keep the enumeration
            // order of homeWidgetsViewModels.
            VisibleWidgets = _preferences.Where(pref => pref.IsVisible)
                .OrderBy(pref => widgetsPreferencesService.GetWidgetOrder(PageType.Home, pref.Widget))
                .ToObservableCollection();
            HiddenWidgets = _preferences.Where(pref => !pref.IsVisible)
                .ToObservableCollection();

            // Every add, remove, move or clear on either list refreshes AnyVisibleWidgets and
            // AnyHiddenWidgets.
            VisibleWidgets.CollectionChanged += WidgetsCollectionChanged;
            HiddenWidgets.CollectionChanged += WidgetsCollectionChanged;

            SaveCommand = new AwaitableCommand(SavePreferencesAsync);

            ResetCommand = new AwaitableCommand(() =>
                ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(() =>
                    {
                        // Reset changes only the in-memory lists; nothing is persisted until
                        // SaveCommand runs.
                        HiddenWidgets.Clear();
                        VisibleWidgets.Clear();

                        // Every item is marked visible and re-added in _preferences order, which
                        // is the enumeration order of the enabled widgets, not their saved order.
                        _preferences.ForEach(pref => pref.IsVisible = true);
                        VisibleWidgets.AddRange(_preferences);
                        return Task.CompletedTask;
                    })
                        .IfChangePageState(false)
                        .IfShowSnackbar(false),
                    this));

            // This command only gives haptic feedback. The new order is read at save time from the
            // item positions in VisibleWidgets.
            ReorderStartedCommand = new Command(platformHapticService.PerformFeedback);
            
            // The collection handlers were attached after the lists were filled, so this call
            // publishes the initial values of the two flags.
            UpdateTitles();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A null parameter or one of any other type throws, and _link keeps its previous
            // value.
            if (!(parameter is HomeSettingsVmLink link))
            {
                throw new ArgumentException("parameter");
            }

            _link = link;
        }
        #endregion

        #region Methods

        private void WidgetsCollectionChanged(object sender, NotifyCollectionChangedEventArgs args) => UpdateTitles();

        /// <summary>
        /// Despite its name, this method only raises PropertyChanged for the two Any* flags.
        /// </summary>
        private void UpdateTitles()
        {
            OnPropertyChanged(nameof(AnyVisibleWidgets));
            OnPropertyChanged(nameof(AnyHiddenWidgets));
        }
        
        /// <summary>
        /// Visible items are written with their list index as their order, so visible A, B, C get
        /// 0, 1, 2. Hidden items get visibility false and order int.MaxValue, the largest possible
        /// value.
        /// </summary>
        private Task SavePreferencesAsync()
        {
            return ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction( async () =>
                {
                    for (int i = 0; i < VisibleWidgets.Count; i++)
                    {
                        var pref = VisibleWidgets[i];
                        _widgetsPreferencesService.SetWidgetVisibility(PageType.Home, pref.Widget, true);
                        _widgetsPreferencesService.SetWidgetOrder(PageType.Home, pref.Widget, i);
                    }

                    foreach (var pref in HiddenWidgets)
                    {
                        _widgetsPreferencesService.SetWidgetVisibility(PageType.Home, pref.Widget, false);
                        _widgetsPreferencesService.SetWidgetOrder(PageType.Home, pref.Widget, int.MaxValue);
                    }

                    // The callback runs only after every preference above is written. If it
                    // throws, the navigation back on the next line is skipped.
                    await _link.Callback.Invoke();
                    await NavigationService.NavigateBackAsync(true);
                })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false),
                this);
        }
        #endregion
    }
}
