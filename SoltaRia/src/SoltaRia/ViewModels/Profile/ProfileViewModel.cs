/*
 * Builds the profile page's commands, menus and toolbar in the constructor from configuration
 * flags and injected services, and reacts to deep-link parameters in Prepare. The six menu items,
 * split into a primary and a secondary list, share one command that switches on the item type to
 * navigate or start feedback. The toolbar gets a QR-page button only when the visiting-card flag
 * is on, and always gets a logout button that asks for confirmation first. Sharing the portal link
 * runs through the inherited exception handler, and Prepare can trigger it when the incoming link
 * asks for it.
 */
namespace SoltaRia.ViewModels.Profile
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using DataModel.Enums;
    using Definitions;
    using Definitions.Enums;
    using Definitions.ViewModelLinking;
    using DependencyServices.Interfaces;
    using TalvoNex.Extensions;
    using TalvoNex.Core.Components.ViewControls.Base;
    using TalvoNex.Core.Logic.Interfaces;
    using TalvoNex.Core.Services.Interfaces;
    using Polly;
    using Polly.Registry;
    using SoltaRia.Services.Interfaces;
    using ViewModels.Common;
    using Xamarin.Essentials;

    /// <summary>
    /// Модель отображения страницы профиля.
    /// </summary>
    public class ProfileViewModel : BaseFeedbackViewModel
    {
        private readonly Lazy<IUsersLogic> _usersLogic;
        private readonly IMobileApplicationConfigService _applicationConfigService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        /// <inheritdoc/>
        public ProfileViewModel(
            ITrackingService trackingService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            Lazy<IAuthService> authService,
            Lazy<IUsersLogic> usersLogic,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            IRoleService roleService,
            IMobileApplicationConfigService applicationConfigService,
            Lazy<IFileUploadService> fileUploadService,
            Lazy<IFileManagerService> fileManagerService,
            Lazy<IPlatformFileManagerService> platformFileManagerService,
            Lazy<IEmailLogic> emailLogic,
            Lazy<IXamarinEssentialsShareWrapper> xamarinEssentialsShareWrapper) : base(
            navigationService: navigationService,
            dialogService: dialogService,
            debuggerService: debuggerService,
            analyticsService: analyticsService,
            trackingService: trackingService,
            fileUploadService: fileUploadService,
            fileManagerService: fileManagerService,
            platformFileManagerService: platformFileManagerService,
            emailLogic: emailLogic)
        {
            State = PageStateType.Default;
            _policyRegistries = policyRegistries;
            _usersLogic = usersLogic;
            _applicationConfigService = applicationConfigService;

            // Opens the employee details page for the current login; canExecute is false when the
            // access list marks the session as demo, so demo users can't open their own card.
            this.ProfileTapCommand = new AwaitableCommand(
                execute: () => NavigationService.NavigateAsync(
                    pageKey: PageType.EmployeeDetailsPage,
                    parameter: this.UserContext.Login, 
                    animated: true),
                canExecute: () => applicationConfigService.AccessList.IsDemo == false);

            // Runs through ExceptionHandler with page-state changes and snackbar both turned off,
            // so a failed or cancelled share leaves the page as it is and shows nothing.
            this.ShareCommand = new AwaitableCommand(() =>
            {
                return this.ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(
                        async () =>
                    {
                        if (this.PageDidAppear == false)
                        {
                            // When the command fires from Prepare before the page has appeared, a
                            // one-second pause comes before the share sheet is requested; once
                            // PageDidAppear is true the share starts at once.
                            await Task.Delay(1000);
                        }
                        // The share wrapper is Lazy, so it is only created the first time a share
                        // actually runs.
                        var wrapper = xamarinEssentialsShareWrapper.Value;
                        await wrapper.RequestAsync(new ShareTextRequest
                        {
                            Title = "Наш PELTEMEX. Быстрый доступ к сервисам вне корпоративной сети",
                            Uri = "https://portal.example"
                        });
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false),
                    this);
            });

            // One command instance is shared by all six menu items and receives the item's own
            // type as its parameter, so adding a menu item means adding a case here as well.
            var menuItemTapCommand = new AwaitableCommand<ProfilePageMenuItemType>(itemType =>
            {
                switch (itemType)
                {
                    case ProfilePageMenuItemType.Discounts:
                        return NavigationService.NavigateAsync(PageType.DiscountsPage);
                    case ProfilePageMenuItemType.Equipment:
                        return NavigationService.NavigateAsync(PageType.EquipmentPage);
                    case ProfilePageMenuItemType.Duties:
                        return NavigationService.NavigateAsync(PageType.MyDutiesPage);
                    case ProfilePageMenuItemType.Settings:
                        return NavigationService.NavigateAsync(PageType.ProfileSettingsPage);
                    case ProfilePageMenuItemType.Feedback:
                        // Feedback reuses the inherited OpinionWriteTapCommand and returns a
                        // completed task straight away, so awaiting this command does not wait for
                        // the feedback flow to finish.
                        OpinionWriteTapCommand.Execute(null);
                        return Task.CompletedTask;
                    case ProfilePageMenuItemType.AboutApp:
                        return NavigationService.NavigateAsync(PageType.AboutApp);
                    default:
                        // Any item type without a case, for example a new enum value passed in by
                        // a menu item, throws here when it is tapped.
                        throw new NotImplementedException();
                }
            });

            // The collection returned by roleService.ApplyRules, not the literal built here,
            // becomes PrimaryItems; the same call shapes SecondaryItems below.
            this.PrimaryItems = roleService.ApplyRules(
                new ObservableCollection<AccountMenuItemViewModel>
                {
                    new AccountMenuItemViewModel(
                        itemType: ProfilePageMenuItemType.Discounts,
                        tappedCommand: menuItemTapCommand),
                    new AccountMenuItemViewModel(
                        itemType: ProfilePageMenuItemType.Equipment,
                        tappedCommand: menuItemTapCommand),
                    new AccountMenuItemViewModel(
                        itemType: ProfilePageMenuItemType.Duties,
                        tappedCommand: menuItemTapCommand),
                });

            this.SecondaryItems = roleService.ApplyRules(
                new ObservableCollection<AccountMenuItemViewModel>
                {
                    new AccountMenuItemViewModel(
                        itemType: ProfilePageMenuItemType.Settings,
                        tappedCommand: menuItemTapCommand),
                    new AccountMenuItemViewModel(
                        itemType: ProfilePageMenuItemType.Feedback,
                        tappedCommand: menuItemTapCommand),
                    new AccountMenuItemViewModel(
                        itemType: ProfilePageMenuItemType.AboutApp,
                        tappedCommand: menuItemTapCommand),
                });

            // Filled in order, so the QR button, when present, comes before the logout button.
            var toolbarItems = new ObservableCollection<BaseToolbarItem>();

            if (this._applicationConfigService.AccessList.VisitingCardEnabled)
            {
                // Navigation to the QR page goes through ExceptionHandler with page state
                // unchanged and the snackbar flag on.
                toolbarItems.Add(new BaseToolbarItem(AppSvgImage.IcQrModern)
                {
                    Command = new AwaitableCommand(
                        () => ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(() => NavigationService.NavigateAsync(PageType.QRPage))
                                .IfChangePageState(false)
                                .IfShowSnackbar(),
                            this),
                        canExecute: null)
                });
            }

            // The logout button is added in every configuration and only acts after the user
            // accepts the confirmation alert.
            toolbarItems.Add(new BaseToolbarItem(AppSvgImage.IcExitModern)
            {
                Command = new AwaitableCommand(
                    execute: () => DialogService.DisplayModernAlertAsync(
                        image: null,
                        title: "Выход",
                        message: "Вы действительно хотите выйти из своего профиля?",
                        accept: "Да",
                        cancel: "Нет",
                        acceptImage: null,
                        cancelImage: null,
                        acceptAction: () => ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () =>
                                {
                                    // The tap is tracked before logout, so it is recorded even if
                                    // logout then fails. Because LogoutAsync is awaited first, an
                                    // exception there skips the navigation and leaves the user on
                                    // the profile page.
                                    trackingService.TrackEvent(TrackEventNameType.Logout, TrackEventType.Tap);
                                    await authService.Value.LogoutAsync(CancellationToken);
                                    // Makes the login input page the new root instead of pushing
                                    // it on top of the profile page.
                                    await navigationService.SetRootPageAsync(PageType.LoginInputPage);
                                })
                                .IfChangePageState(false)
                                .IfShowSnackbar(true),
                            this)),
                    canExecute: null)
            });

            // Assigned once, after both possible buttons have been added.
            ToolbarItems = toolbarItems;
        }

        /// <summary>
        /// Команда перехода к карточке сотрудника.
        /// </summary>
        public ICommand ProfileTapCommand { get; }

        /// <summary>
        /// Команда отправки ссылки на приложение.
        /// </summary>
        public ICommand ShareCommand { get; }

        /// <summary>
        /// Read from the configuration service on every access rather than stored.
        /// </summary>
        public bool ShareAppEnabled => this._applicationConfigService.AccessList.ShareAppEnabled;

        /// <summary>
        /// Пункты меню основных профиля.
        /// </summary>
        public ObservableCollection<AccountMenuItemViewModel> PrimaryItems { get; }

        /// <summary>
        /// Пункты меню второстепенных профиля.
        /// </summary>
        public ObservableCollection<AccountMenuItemViewModel> SecondaryItems { get; }

        /// <inheritdoc/>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Only a UrlVmLink parameter is inspected; any other parameter type, or null, leaves
            // the page with no extra action.
            if (parameter is UrlVmLink queryObject)
            {
                // Lowercasing makes the match case-insensitive, so "Share" or "SHARE" also work; a
                // missing action yields null through ?. and matches nothing.
                var action = queryObject.GetQueryValue("action")?.ToLower();
                if (action == "share")
                {
                    // This usually fires before the page has appeared, which is the case the delay
                    // inside ShareCommand waits for.
                    ShareCommand.Execute(null);
                }
            }
        }
    }
}
