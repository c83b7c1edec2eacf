/*
 * Runs the page for adding an employee as a karma contact under one chosen reason. Prepare reads a
 * KarmaAddEmployeeVmLink, copies the employee details and builds one checkbox per reason, ordered
 * by Id. It then watches the IsChecked flags so that at most one box stays checked, with ReasonId
 * following that box. AddCommand sends EmployeeId and ReasonId to karmaLogic, awaits the link's
 * callback, removes earlier pages up to the Karma page and goes back. _callback is set only in
 * Prepare, so Prepare must run before AddCommand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Karma;
using DynamicData;
using DynamicData.Binding;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Helpers;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Karma
{
    public class KarmaAddEmployeeViewModel : PageVM
    {
        /// <summary>
        /// Reason Id as a string, taken from the checked checkbox; it stays null until some box is
        /// checked.
        /// </summary>
        private string _reasonId;
        private Func<Task> _callback;
        private IEnumerable<KarmaReason> _reasonsCatalog;

        public KarmaAddEmployeeViewModel(IKarmaLogic karmaLogic, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, NavigationExtensions navigationExtensions)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            // The page shows MinorLoading while the request runs and returns to Default
            // afterwards, whether the handled task succeeded or not.
            AddCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler
                    .PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            // Sends the current ReasonId, so whichever box is checked at tap time
                            // decides the reason.
                            await karmaLogic.AddEmployeeContactAsync(EmployeeId, ReasonId, CancellationToken);
                            // The caller's callback runs only after the add succeeds and before
                            // navigation.
                            await _callback();

                            navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.Karma);
                            await NavigationService.NavigateBackAsync();
                        })
                        .IfShowSnackbar()
                        .IfChangePageState(false), this);

                State = PageStateType.Default;
            });
            CancelCommand = BuildPageVmCommand(async () => await NavigationService.NavigateBackAsync());
        }

        public string ReasonId
        {
            get => _reasonId;
            private set
            {
                // ReasonIdChanged turns true once ReasonId holds a non-blank value; nothing here
                // sets it back to false.
                SetProperty(ref _reasonId, value, nameof(ReasonId), () => ReasonIdChanged = !string.IsNullOrWhiteSpace(_reasonId));
            }
        }

        [Reactive]
        public bool ReasonIdChanged { get; private set; }
        [Reactive]
        public string EmployeeId { get; set; }
        [Reactive]
        public string EmployeeName { get; set; }
        [Reactive]
        public string EmployeeJob { get; set; }
        [Reactive]
        public ImageSource EmployeeImage { get; set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is KarmaAddEmployeeVmLink item)
            {
                _reasonsCatalog = item.KarmaReasons;
                _callback = item.Callback;
                EmployeeId = item.EmployeeId;
                EmployeeName = item.EmployeeName;
                EmployeeJob = item.EmployeeJob;
                EmployeeImage = item.EmployeeImage;

                // Every checkbox starts unchecked and enabled, with the reason's numeric Id used
                // to match ReasonId later.
                Items = _reasonsCatalog
                    .OrderBy(reason => reason.Id)
                    .Select(reason => new CheckboxViewModel(reason.Name, reason.Id, false, true))
                    .ToObservableCollection();

                // Passing true to WhenPropertyChanged also emits the current values, so the
                // handler runs once per item on subscribe as well as on each toggle.
                Items
                    .ToObservableChangeSet()
                    .AutoRefresh(vm => vm.IsChecked)
                    .WhenPropertyChanged(vm => vm.IsChecked, true)
                    .Subscribe(a =>
                    {
                        // The handler counts checked boxes on every change and picks one of three
                        // cases.
                        var checkedCount = Items.Count(reason => reason.IsChecked);
                        var reasonChanged = false;

                        Items.ForEach(reason =>
                        {
                            // ничего не выбрано, а из оценки пришло НЕ первоначальное значение
                            if (checkedCount == 0)
                            {
                                // With zero boxes checked, the box that matches ReasonId is
                                // checked again, so once chosen a reason can't be cleared by
                                // unchecking it.
                                if (!string.IsNullOrEmpty(ReasonId))
                                {
                                    if (reason.Id.ToString() == ReasonId)
                                    {
                                        reason.IsChecked = true;
                                    }
                                }
                            }
                            else if (checkedCount == 1)
                            {
                                // если что-то выбрано, то в оценку пришло ПЕРВОНАЧАЛЬНОЕ значение, а не выбранное
                                if (reason.IsChecked)
                                {
                                    // With exactly one box checked, ReasonId simply follows it.
                                    ReasonId = reason.Id.ToString();
                                }
                            }
                            else
                            {
                                // если подтягивается добавление новой причины из первоначально тоже выбранной
                                if (reason.IsChecked && reasonChanged is false)
                                {
                                    // With two boxes checked, e.g. 2 already selected and the user
                                    // checks 3: in Id order box 2 matches ReasonId and falls
                                    // through; box 3 differs, so ReasonId becomes "3".
                                    if (ReasonId != reason.Id.ToString())
                                    {
                                        ReasonId = reason.Id.ToString();
                                        reasonChanged = true;
                                        // Returning here keeps the newly chosen box checked;
                                        // reasonChanged stops any later box from taking over.
                                        return;
                                    }
                                }
                                
                                // Every other box, including the previously selected one, is
                                // unchecked, which fires the handler again with one box checked.
                                reason.IsChecked = false;
                            }
                        });
                    });
            }
        }

        /// <summary>
        /// Replaced as a whole in Prepare; it is Reactive so bindings pick up the new collection.
        /// </summary>
        [Reactive]
        public ObservableCollection<CheckboxViewModel> Items { get; private set; }
        public ICommand AddCommand { get; }
        public ICommand CancelCommand { get; }
    }
}
