/*
 * Loads one employee's card and lets the user act on it. Prepare takes the login. OnAppearing
 * calls LoadAsync only while PageDidAppear is false. LoadAsync fetches the user with its extra
 * accounts, wraps each account in an EmployeeAccountViewModel and selects the first. The contact,
 * copy, address and favourite commands all work on SelectedAccount, so they need a finished load.
 * Contact and favourite actions run through PerformContactActionAsync, which handles their errors
 * without changing the page state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Directory;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Directory.EmployeeDetails
{
    /// <summary>
    /// Employee card: the employee's accounts (main and part-time) with contacts, department, managers and
    /// colleagues. The parameter is the employee's login or an <see cref="EmployeeDetailsVMLink"/>.
    /// </summary>
    public class EmployeeDetailsViewModel : PageVM
    {
        private readonly IUsersLogic _usersLogic;
        private readonly IFavoritesLogic _favoritesLogic;
        private readonly IBackgroundService _backgroundService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;
        private readonly IPoliciesCache _policiesCache;

        /// <summary>
        /// Login of the employee shown. Prepare sets it and LoadAsync reads it.
        /// </summary>
        private string _login;

        public EmployeeDetailsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IUsersLogic usersLogic,
            IFavoritesLogic favoritesLogic,
            IBackgroundService backgroundService,
            IReadOnlyPolicyRegistry<string> policyRegistry,
            IPoliciesCache policiesCache)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _policiesCache = policiesCache;
            _usersLogic = usersLogic;
            _favoritesLogic = favoritesLogic;
            _backgroundService = backgroundService;
            _policyRegistry = policyRegistry;

            // The page stays in the loading state until LoadAsync sets Default after a successful
            // fetch.
            State = PageStateType.Loading;

            // This and the next three commands are handed to every account model, so taps inside
            // an account navigate from this page.
            EmployeeTapCommand = new AwaitableCommand<EmployeeItemViewModel>(item
                => NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.Login));
            DepartmentTreeTapCommand = new AwaitableCommand<TreeItemViewModel>(item
                => NavigationService.NavigateAsync(PageType.SubDirectoryPage, new ImageDepartmentModel(item.Item)));
            DepartmentTapCommand = new AwaitableCommand<DepartmentItemViewModel>(item
                => NavigationService.NavigateAsync(PageType.SubDirectoryPage, item.DepartmentItem));
            // Switching accounts only changes SelectedAccount. The contact and copy commands
            // follow whichever account is selected.
            SelectAccountCommand = new Command<EmployeeAccountViewModel>(account => SelectedAccount = account);

            EmailTapCommand = new AwaitableCommand(() => PerformContactActionAsync(() =>
                Email.ComposeAsync(new EmailMessage { To = { SelectedAccount.User.Email } })));
            OtherPhoneTapCommand = new AwaitableCommand(() => PerformContactActionAsync(() =>
            {
                // OtherPhones is passed to the dialer as one string, and the SMS command below
                // uses it the same way.
                PhoneDialer.Open(SelectedAccount.User.OtherPhones);
                return Task.CompletedTask;
            }));
            PhoneTapCommand = new AwaitableCommand(() => PerformContactActionAsync(() =>
            {
                PhoneDialer.Open(SelectedAccount.User.Phone);
                return Task.CompletedTask;
            }));
            SmsTapCommand = new AwaitableCommand(() => PerformContactActionAsync(() =>
                Sms.ComposeAsync(new SmsMessage { Recipients = new List<string> { SelectedAccount.User.OtherPhones } })));
            ToggleFavouriteCommand = new AwaitableCommand(ToggleFavouriteAsync);
            SendContactCommand = new AwaitableCommand(() => NavigationService.NavigateAsync(PageType.SendContactPage, SelectedAccount.User));
            // Fires when the selected account's IsFavourite changes and when another account is
            // selected, so the star icon refreshes in both cases.
            this.WhenAnyValue(vm => vm.SelectedAccount.IsFavourite).Subscribe(_ => OnPropertyChanged(nameof(FavouriteIcon)));
            // CopyAsync ignores null or empty text. These copy commands do nothing before the load
            // or when the field is blank.
            BirthdayTapCommand = new AwaitableCommand(() => CopyAsync(SelectedAccount?.EmployeeBirthday));
            CopyLoginCommand = new AwaitableCommand(() => CopyAsync(SelectedAccount?.User?.Login));
            CopyTableNumberCommand = new AwaitableCommand(() => CopyAsync(SelectedAccount?.User?.TableNumber));
            OpenAddressOptionsCommand = new AwaitableCommand(OpenAddressOptionsAsync);
        }

        #region -- Public properties --

        public ICommand EmployeeTapCommand { get; }

        public ICommand DepartmentTreeTapCommand { get; }

        public ICommand DepartmentTapCommand { get; }

        public ICommand SelectAccountCommand { get; }

        public ICommand EmailTapCommand { get; }

        public ICommand OtherPhoneTapCommand { get; }

        public ICommand PhoneTapCommand { get; }

        public ICommand SmsTapCommand { get; }

        /// <summary>
        /// Adds the employee to the favourites or removes them; the star shows which.
        /// </summary>
        public ICommand ToggleFavouriteCommand { get; }

        /// <summary>
        /// Sends the employee's contact to chosen colleagues by e-mail.
        /// </summary>
        public ICommand SendContactCommand { get; }

        public ImageSource FavouriteIcon => SelectedAccount?.IsFavourite == true ? AppSvgImage.IcStar : AppSvgImage.IcStarOutlined;

        public ICommand BirthdayTapCommand { get; }

        public ICommand OpenAddressOptionsCommand { get; }

        public ICommand CopyLoginCommand { get; }

        public ICommand CopyTableNumberCommand { get; }

        [Reactive]
        public ObservableCollection<EmployeeAccountViewModel> Accounts { get; private set; }

        [Reactive]
        public EmployeeAccountViewModel SelectedAccount { get; private set; }

        /// <summary>
        /// True when the fetched user has at least one extra account besides its own.
        /// </summary>
        public bool HasSeveralAccounts => Accounts?.Count > 1;

        #endregion

        #region -- Overrides --

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A login string or a link sets the login. Any other parameter keeps the previous
            // value.
            _login = parameter switch
            {
                string login => login,
                EmployeeDetailsVMLink link => link.EmployeeLogin,
                _ => _login
            };
        }

        public override async Task OnAppearing()
        {
            // The check runs before base.OnAppearing, which is then called every time.
            if (!PageDidAppear)
            {
                await LoadAsync();
            }

            await base.OnAppearing();
        }

        #endregion

        #region -- Private helpers --

        private async Task LoadAsync()
        {
            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Requests only the listed fields. Managers, department, department tree and
                // company are nested objects with their own field lists.
                var user = await _usersLogic.GetUserAsync(query => query
                    .AddArgument("login", _login)
                    .AddField(u => u.Id)
                    .AddField(u => u.Login)
                    .AddField(u => u.Name)
                    .AddField(u => u.FullName)
                    .AddField(u => u.FirstName)
                    .AddField(u => u.MiddleName)
                    .AddField(u => u.LastName)
                    .AddField(u => u.Image)
                    .AddField(u => u.ImageUrl)
                    .AddField(u => u.Job)
                    .AddField(u => u.Email)
                    .AddField(u => u.Phone)
                    .AddField(u => u.IntPhone)
                    .AddField(u => u.OtherPhones)
                    .AddField(u => u.FullIntPhone)
                    .AddField(u => u.Address)
                    .AddField(u => u.Birthday)
                    .AddField(u => u.TableNumber)
                    .AddField(u => u.IsMain)
                    .AddField(u => u.ProductMember)
                    .AddField(u => u.Manager, b => b.AddField(m => m.Id).AddField(m => m.Login).AddField(m => m.Name).AddField(m => m.Job).AddField(m => m.Image))
                    .AddField(u => u.FuncManager, b => b.AddField(m => m.Id).AddField(m => m.Login).AddField(m => m.Name).AddField(m => m.Job).AddField(m => m.Image))
                    .AddField(u => u.Department, b => b.AddField(d => d.Id).AddField(d => d.Name).AddField(d => d.ParentId))
                    .AddField(u => u.DepartmentsTree, b => b.AddField(d => d.Id).AddField(d => d.Name).AddField(d => d.ParentId))
                    .AddField(u => u.Company, b => b.AddField(d => d.Id).AddField(d => d.Name)), CancellationToken);

                // The fetched user comes first, followed by its extra accounts. If user.Accounts
                // is null, the list holds only the user, so First below is always the fetched
                // user.
                Accounts = new[] { user }
                    .Concat(user.Accounts ?? Enumerable.Empty<UserDetailsResponse>())
                    .Select(account => new EmployeeAccountViewModel(account, UserContext, _favoritesLogic, _backgroundService, _policyRegistry,
                        EmployeeTapCommand, DepartmentTreeTapCommand, DepartmentTapCommand, SelectAccountCommand))
                    .ToObservableCollection();
                SelectedAccount = Accounts.First();
                // Uses the full name when present, otherwise the short name.
                PageTitle = user.FullName ?? user.Name;
                // HasSeveralAccounts is computed and not reactive, so its change is raised here
                // after Accounts is replaced.
                OnPropertyChanged(nameof(HasSeveralAccounts));

                // Set only when the fetch succeeds. If an exception occurs, the handler decides
                // what state the page shows.
                State = PageStateType.Default;
            }), this);
        }

        /// <summary>
        /// Toggles the favourite on the server and gets back the resulting favourites list. The
        /// star follows whether this login is in that list, so a null list shows the outlined star.
        /// </summary>
        private Task ToggleFavouriteAsync() => PerformContactActionAsync(async () =>
        {
            var login = SelectedAccount.User.Login;
            var favourites = await _favoritesLogic.ToggleFavoriteAsync(login, CancellationToken);
            // The favourites read elsewhere (the widget, the list) come from this cache, so it takes the new list.
            _policiesCache.SetCache(PolicyContextBuilder.GetFavoritesContext(UserContext.Login), favourites);
            SelectedAccount.IsFavourite = favourites?.Contains(login) == true;
        });

        /// <summary>
        /// Runs an action with errors handled by ExceptionHandler, leaving the page state as it is.
        /// </summary>
        private Task PerformContactActionAsync(Func<Task> action)
            => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(action).IfChangePageState(false).IfShowSnackbar(), this);

        private async Task CopyAsync(string text)
        {
            if (string.IsNullOrEmpty(text))
                return;

            // The snackbar appears only after the clipboard write completes.
            await Clipboard.SetTextAsync(text);
            DialogService.ShowSnackbar("Скопировано");
        }

        private async Task OpenAddressOptionsAsync()
        {
            // Without an address, no action sheet is shown at all.
            var address = SelectedAccount?.User?.Address;
            if (string.IsNullOrEmpty(address))
                return;

            const string copy = "Скопировать адрес";
            const string map = "Показать на карте";
            // The phone's geocoder finds the address's location once; without one only the copy is offered.
            if (SelectedAccount.AddressLocation == null)
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        SelectedAccount.AddressLocation = (await Geocoding.GetLocationsAsync(address))?.FirstOrDefault())
                    .IfChangePageState(false).IfShowSnackbar(false), this);
            // The location is stored on the account, so later taps skip the geocoder. A failed or
            // empty lookup leaves it null, and the lookup is tried again on the next tap.
            var location = SelectedAccount.AddressLocation;
            // The map is offered only when the address has a known location.
            var choice = location == null
                ? await DialogService.DisplayActionSheet(address, "Отмена", null, copy)
                : await DialogService.DisplayActionSheet(address, "Отмена", null, copy, map);
            // Any choice other than the two labels, such as cancelling, does nothing.
            if (choice == copy)
                await CopyAsync(address);
            else if (choice == map)
                await PerformContactActionAsync(() => Map.OpenAsync(location, new MapLaunchOptions { Name = address }));
        }

        #endregion
    }
}
