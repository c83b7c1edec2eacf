/*
 * A view model for a page where the user picks colleagues and mails them the contact details of
 * one employee, received through Prepare. On first appearance it loads the favorites list and then
 * fetches each favorite's details into EmployeesCollection, while searches fill
 * EmployersSearchCollection from the directory. A tap on either list goes through one toggle that
 * keeps ShareCollection, the page title and a clear-all toolbar button in step. SendEmailCommand
 * builds a single message from ShareCollection and Employee, then shows a snackbar and navigates
 * back when the send succeeds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Directory;
using DataModel.Directory2;
using DataModel.Requests.Email;
using DataModel.Responses.Directory;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Directory
{
    public class SendContactViewModel : DirectoryBaseViewModel
    {
        #region Fields
        private readonly IEmailLogic _emailLogicService;
        /// <summary>
        /// Title shown whenever nothing is selected; it is restored by ClearAllItemsCommand and
        /// when the last item is deselected.
        /// </summary>
        private const string DEFAULT_TITLE = @"Отправить на почту";

        /// <summary>
        /// The card being sent; Prepare writes this field directly, bypassing the setter, so no
        /// Employee change notification is raised at that point.
        /// </summary>
        private UserDetailsResponse _employee;

        /// <summary>
        /// Search results, replaced wholesale on each search; the favorites loaded on appearing are
        /// held separately in the next field.
        /// </summary>
        private ObservableCollection<SelectableEmployeeItemViewModel> _employeesSearchCollection;
        private ObservableCollection<SelectableEmployeeItemViewModel> _employeesCollection;
        #endregion

        #region Properties

        public UserDetailsResponse Employee
        {
            get => _employee;
            set
            {
                _employee = value;
                OnPropertyChanged(nameof(Employee));
            }
        }

        /// <summary>
        /// Holds the selected items themselves, the same objects shown in the lists, so clearing
        /// IsSelected on them unchecks the rows.
        /// </summary>
        [Reactive]
        public ObservableCollection<SelectableEmployeeItemViewModel> ShareCollection { get; set; }

        [Reactive]
        public bool IsSendMode { get; set; }

        public ObservableCollection<SelectableEmployeeItemViewModel> EmployersSearchCollection
        {
            get => _employeesSearchCollection;
            set
            {
                _employeesSearchCollection = value;
                OnPropertyChanged(nameof(EmployersSearchCollection));
            }
        }

        public ObservableCollection<SelectableEmployeeItemViewModel> EmployeesCollection
        {
            get => _employeesCollection;
            set
            {
                _employeesCollection = value;
                OnPropertyChanged(nameof(EmployeesCollection));
            }
        }

        /// <summary>
        /// Search result items are given this as their tap command, so taps in search results and
        /// in favorites share one toggle path.
        /// </summary>
        public override ICommand SearchedEmployersTapCommand => EmployeeTapCommand;
        #endregion

        #region Commands

        public ICommand ClearAllItemsCommand { get; }
        public ICommand EmployeeTapCommand { get; }

        public ICommand SendEmailCommand { get; }

        public ICommand ChooseContactCommand { get; }
        #endregion

        #region Constructor

        public SendContactViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IDirectoryLogic2 directoryLogic,
            IPropertiesStorageService propertiesStorageService, IEmailLogic emailLogicService)
            : base(navigationService, dialogService, debuggerService, analyticsService, directoryLogic, propertiesStorageService)
        {
            _emailLogicService = emailLogicService;
            // Collections are created up front so bindings see non-null lists and the later Clear
            // calls have something to act on.
            _employeesCollection = new ObservableCollection<SelectableEmployeeItemViewModel>();
            _employeesSearchCollection = new ObservableCollection<SelectableEmployeeItemViewModel>();
            ShareCollection = new ObservableCollection<SelectableEmployeeItemViewModel>();
            PageTitle = DEFAULT_TITLE;

            // A tap on the check box flips the item and adds it to the selection or takes it out.
            EmployeeTapCommand = new Command<SelectableEmployeeItemViewModel>(item =>
            {
                // The flag is flipped first, but AddOrRemoveShareItem decides membership by
                // IndexOf, not by this flag.
                item.IsSelected = !item.IsSelected;
                AddOrRemoveShareItem(item);
            });

            ClearAllItemsCommand = new Command(() =>
            {
                // Flags are cleared before the collection is emptied, because after Clear the
                // items can no longer be reached from here.
                foreach (var item in ShareCollection)
                {
                    item.IsSelected = false;
                }

                ShareCollection.Clear();
                PageTitle = DEFAULT_TITLE;
                SetToolbarItems(false);
                // Raised explicitly because Clear does not go through the [Reactive] setter.
                OnPropertyChanged(nameof(ShareCollection));
            });

            // "Choose" shows the picked colleagues only; the button then sends the card.
            ChooseContactCommand = new Command(() =>
            {
                IsSearchMode = false;
                IsSendMode = true;
            });

            SendEmailCommand = new AwaitableCommand(SendEmailAsync);
        }

        #endregion

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any other parameter type leaves Employee as it was, so the mail subject and body
            // would then be built from null values.
            if (parameter is UserDetailsResponse user)
            {
                _employee = user;
            }

        }
        
        public override async Task OnAppearing()
        {
            // Once PageDidAppear is set, the whole method is skipped, including base.OnAppearing,
            // so favorites load only once per view model.
            if (PageDidAppear)
            {
                return;
            }

            await GetFavoriteEmployers();

            await base.OnAppearing();

            // Cleared after base.OnAppearing has run.
            RecentSearchResults = null;
        }

        /// <inheritdoc />
        protected override async Task SearchAsync(string searchText, CancellationToken token, int departmentId = -1)
        {
            // Short pause before the request is issued.
            await Task.Delay(200);

            // MinorLoading is set back to Default after the catchable task, whether the search
            // succeeded or failed.
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(
                        async () =>
                        {
                            await SearchPageDataAsync();
                        })
                    .OnFail(OnSearchFailed)
                , this);

            State = PageStateType.Default;
            return;

            /// <summary>
            /// Заполнение списка данными с сервера
            /// </summary>
            async Task SearchPageDataAsync()
            {
                // Load-more stays off during the request and is turned back on only if the new
                // results are non-empty.
                IsSearchLoadMoreEnabled = false;

                List<UserModelLite> response = (await DirectoryLogic.SearchUsers(new SearchModel
                {
                    Search = searchText, DepartmentId = departmentId
                }, token))?.ToList();

                // A null response falls through ?? to an empty list, so the results become an
                // empty collection rather than null.
                EmployersSearchCollection = new ObservableCollection<SelectableEmployeeItemViewModel>(
                    response?.Select(usersItemResponse => new
                        SelectableEmployeeItemViewModel(usersItemResponse)
                        {
                            EmployeeTapCommand = SearchedEmployersTapCommand,
                            IsSelected = false,
                        })
                    .ToList() ?? new List<SelectableEmployeeItemViewModel>());
                
                IsSearchLoadMoreEnabled = EmployersSearchCollection.Any();
            }

            /// <summary>
            /// Обработчик ошибки на странице
            /// </summary>
            async Task OnSearchFailed(Exception e)
            {
                // On failure the current results are cleared in place instead of being replaced.
                EmployersSearchCollection.Clear();

                return;
            }
        }

        /// <summary>
        /// Заполнение списка данными с сервера
        /// </summary>
        private async Task GetFavoriteEmployers()
        {
            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                        async () =>
                        {
                            // A null favorites list is treated as empty, and each entry
                            // contributes its Favorite string as the key for the detail request.
                            IEnumerable<string?> directoriesFavorite = (await DirectoryLogic.GetFavoritesList(CancellationToken)
                                                                        ?? new List<FavoriteModel>()).Select(i => i.Favorite);

                            // Cleared before refilling so a repeated load does not duplicate
                            // entries.
                            EmployeesCollection.Clear();
                            foreach (string? favorite in directoriesFavorite)
                            {
                                // One detail request per favorite, awaited in turn, so favorites
                                // appear in list order and N favorites cost N sequential calls.
                                UserModelResponse user = await DirectoryLogic.GetUserDetailsAsync(CancellationToken,
                                    favorite);

                                var userData = new SelectableEmployeeItemViewModel(user.Name,
                                    user.Job,
                                    user.Login,
                                    user.Image,
                                    user.Email)
                                {
                                    EmployeeTapCommand = EmployeeTapCommand,
                                    IsSelected = false
                                };
                                // Items are added one at a time, so the bound list grows as each
                                // request completes.
                                EmployeesCollection.Add(userData);
                            }

                            State = PageStateType.Default;
                        }), this);
            
        }
        
        private void AddOrRemoveShareItem(SelectableEmployeeItemViewModel item)
        {
            // IndexOf returns -1 when the item is absent: a first tap adds it, and a second tap on
            // the same object removes it.
            if (ShareCollection.IndexOf(item) == -1)
            {
                ShareCollection.Add(item);
            }
            else
            {
                ShareCollection.Remove(item);
            }
            
            if(ShareCollection.Count > 0)
            {
                // FormatEnding picks one of the three given word forms from the count, and the
                // count is appended; for example, three selections give the chosen form followed
                // by 3.
                PageTitle = ShareCollection.Count.FormatEnding("Выбран ", "Выбрано ", "Выбрано ") +
                            $"{ShareCollection.Count}";

                // The clear-all button is shown only while at least one item is selected.
                SetToolbarItems(true);
            }
            else
            {
                PageTitle = DEFAULT_TITLE;

                SetToolbarItems(false);
            }
            
            OnPropertyChanged(nameof(ShareCollection));
        }

        /// <summary>
        /// Sends the employee's contact card to the picked colleagues' mail and goes back.
        /// </summary>
        private async Task SendEmailAsync()
        {
            State = PageStateType.MinorLoading;

            var isSent = await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                await _emailLogicService.SendAsync(new EmailRequestModel
                {
                    To = ShareCollection.Select(item => item.Email).Where(email => !string.IsNullOrEmpty(email)).ToList(),
                    Subject = $"Контакт: {Employee?.FullName ?? Employee?.Name}",
                    Text = string.Join(Environment.NewLine, new[]
                    {
                        Employee?.FullName ?? Employee?.Name, Employee?.Job, Employee?.Email, Employee?.Phone, Employee?.IntPhone
                    }.Where(line => !string.IsNullOrEmpty(line)))
                }, CancellationToken);
            }), this);

            // Reset whether or not the send succeeded.
            State = PageStateType.Default;

            // Only a true result from PerformCatchableTask leads to the snackbar and back
            // navigation; otherwise the user stays on the page with the selection intact.
            if (isSent)
            {
                DialogService.ShowSnackbar("Контакт отправлен");
                await NavigationService.NavigateBackAsync();
            }
        }

        /// <summary>
        /// Установить кнопки в тулбар
        /// </summary>
        private void SetToolbarItems(bool toolbarItemsShouldBeSet)
        {
            if (!toolbarItemsShouldBeSet)
            {
                // An empty collection, rather than null, removes all toolbar buttons.
                ToolbarItems = new ObservableCollection<BaseToolbarItem>();
                return;
            }
            
            // A single button, bound to this view model, runs ClearAllItemsCommand.
            ToolbarItems = new ObservableCollection<BaseToolbarItem>()
            {
                new BaseToolbarItem()
                {
                    BindingContext = this,
                    Command = ClearAllItemsCommand
                }
            };
        }
    }
}
