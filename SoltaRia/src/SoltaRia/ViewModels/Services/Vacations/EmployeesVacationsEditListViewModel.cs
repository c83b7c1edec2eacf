/*
 * Edits an ordered list of employee logins for vacations, starting from the list passed in through
 * EmployeeCollectionEditVmLink in Prepare. Employees can be removed, reordered by drag and drop,
 * or added from a search page that shares this list. The check-mark toolbar button appears only
 * while the current order or contents differ from the original logins. Saving writes the logins
 * through IHolidaysLogic, hands the same logins back to the link, then navigates back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Directory2;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using SoltaRia.Views.Directory.View;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Vacations
{
    public class EmployeesVacationsEditListViewModel : PageVM
    {
        /// <summary>
        /// Holds the single save button, swapped in only while the list differs from the original.
        /// </summary>
        readonly ObservableCollection<BaseToolbarItem> _defaultToolbarItems;
        readonly ObservableCollection<BaseToolbarItem> _emptyToolbarItems;
        private readonly IHolidaysLogic _holidaysLogic;

        /// <summary>
        /// Set in Prepare; IsCollectionChanged and saving read it, so it must be set before the
        /// collection changes.
        /// </summary>
        EmployeeCollectionEditVmLink _link;

        public ICommand EmployeeRemoveCommand { get; }
        public ICommand DragAndDropStartedCommand { get; }
        public ICommand DragAndDropEndedCommand { get; }
        public ICommand AddEmployeeCommand { get; }

        [Reactive] public int CurrentIndex { get; set; }
        public ObservableCollection<SelectableEmployeeItemViewModel> EmployeesCollection { get; }

        public EmployeesVacationsEditListViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IHolidaysLogic holidaysLogic,
            IDirectoryLogic2 directoryLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _holidaysLogic = holidaysLogic;
            State = PageStateType.Default;

            EmployeesCollection = new ObservableCollection<SelectableEmployeeItemViewModel>();

            _emptyToolbarItems = new ObservableCollection<BaseToolbarItem>();
            _defaultToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(AppSvgImage.IcCheck)
                {
                    Command = BuildPageVmCommand(SaveChangedAsync)
                }
            };
            // Starts with no save button because nothing has been edited yet.
            ToolbarItems = _emptyToolbarItems;

            EmployeeRemoveCommand = new Command<SelectableEmployeeItemViewModel>(employee => EmployeesCollection.Remove(employee));
            DragAndDropStartedCommand = new Command(() => SetDragging(true));
            DragAndDropEndedCommand = new Command(() => SetDragging(false));

            // Search results are added to the end of the list; a colleague already in it is not
            // added twice.
            AddEmployeeCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.ShowAllListPage,
                new ShowAllVMLink
                {
                    Title = "Добавить сотрудника",
                    Placeholder = "Поиск сотрудника",
                    HasSearch = true,
                    ItemTemplate = new DataTemplate(() => new ViewCell { View = new EmployeeItemView() }),
                    SearchAction = async (query, _, token) =>
                    {
                        var users = await directoryLogic.SearchUsers(new SearchModel { Search = query }, token.Token);

                        return users.Select(user => new EmployeeItemViewModel(user)
                        {
                            EmployeeTapCommand = new AwaitableCommand<EmployeeItemViewModel>(async employee =>
                            {
                                // Compares by login, so a tapped result already in the list only
                                // closes the search page.
                                if (EmployeesCollection.All(item => item.Login != employee.Login))
                                {
                                    EmployeesCollection.Add(new SelectableEmployeeItemViewModel(employee.Login));
                                }

                                await NavigationService.NavigateBackAsync(true);
                            })
                        });
                    }
                }));
        }

        [Reactive] public bool IsDragging { get; private set; }

        /// <summary>
        /// Routes the hardware back button through NavigateBackCommand. Returning false does not
        /// cancel the back navigation at this level.
        /// </summary>
        public override bool OnBackButtonPressed()
        {
            NavigateBackCommand.Execute(null);
            return false;
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is EmployeeCollectionEditVmLink link)
            {
                _link = link;
                // Clears first so a repeated Prepare replaces the list instead of appending to it.
                EmployeesCollection.Clear();
                EmployeesCollection.AddRange(link.SelectedLogins.Select(login =>
                    new SelectableEmployeeItemViewModel(login)));
                // Subscribed only after the initial fill, so loading the original logins neither
                // shows the save button nor scrolls.
                EmployeesCollection.CollectionChanged += (_, _) =>
                {
                    // Re-evaluated on every add, remove or move, so undoing an edit hides the save
                    // button again.
                    ToolbarItems = IsCollectionChanged
                        ? _defaultToolbarItems
                        : _emptyToolbarItems;
                    // Scrolls only while the page is not displayed, as when a colleague is added
                    // from the search page on top. Removals and reordering on screen keep the
                    // current position.
                    if (!IsPageDisplaying)
                        ScrollToLastItem();
                };
            }
        }

        // The rows hide their separators while the list is being reordered.
        void SetDragging(bool isDragging)
        {
            IsDragging = isDragging;
            foreach (var employee in EmployeesCollection)
                employee.IsDragging = isDragging;
        }

        void ScrollToLastItem()
        {
            // For an empty list this sets the index to -1.
            CurrentIndex = EmployeesCollection.Count - 1;
        }

        /// <summary>
        /// The comparison is order-sensitive, so reordering alone counts as a change. For example,
        /// original [a, b] against current [b, a] is changed.
        /// </summary>
        private bool IsCollectionChanged => !_link.SelectedLogins.SequenceEqual(SelectedLogins);
        private IEnumerable<string> SelectedLogins => EmployeesCollection.Select(employee => employee.Login);

        private async Task SaveChangedAsync()
        {
            // Guards against a save with nothing changed, which would otherwise repeat the server
            // call.
            if (!IsCollectionChanged)
                return;

            State = PageStateType.MinorLoading;
            await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    // Order matters: the server save runs first, so if it throws, the link is not
                    // updated and the page stays open. SelectedLogins is re-enumerated for each
                    // call, and ToArray hands the link a fixed copy.
                    await _holidaysLogic.SaveEmployeesListAsync(SelectedLogins, CancellationToken);
                    await _link.SaveChanges(SelectedLogins.ToArray());
                    await NavigationService.NavigateBackAsync(true);
                    DialogService.ShowSnackbar("Изменения сохранены");
                })
                    .IfShowSnackbar()
                    .IfChangePageState(false),
                this);
            // Resets the page to its default state after the save completes or fails, because the
            // action is set not to change the page state itself.
            State = PageStateType.Default;
        }
    }
}
