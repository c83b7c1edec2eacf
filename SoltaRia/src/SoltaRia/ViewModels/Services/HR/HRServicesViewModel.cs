/*
 * Builds the HR services menu from a role-filtered list of icon and page pairs, which the view
 * sees as icon and description pairs, plus a tap command that maps a tapped description back to
 * its page. On first appearance it loads the user's company through a cached policy and, unless
 * the first company id is one of two excluded values, puts the AskHr entry at the top. Most
 * entries navigate directly. AskHr opens a request form whose success callback shows a
 * confirmation, the two Covid entries open their main pages with different strategies, and Shield
 * opens an external browser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Strategies.Covid;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Definitions.ViewModelLinking.Covid;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.HR
{
    public class HRServicesViewModel : PageVM
    {
        private readonly Polly.Registry.IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IDirectoryLogic2 _directoryLogic;
        public ICommand ServiceTapCommand { get; }

        /// <summary>
        /// Holds each tile's icon and target page. The constructor replaces this initial value with
        /// the role-filtered list, and OnAppearing may insert into it later.
        /// </summary>
        private readonly List<Tuple<ImageSource, PageType>> _servicesList = new List<Tuple<ImageSource, PageType>>();

        /// <summary>
        /// Rebuilt on every read, turning each PageType into its enum description. The view binds
        /// to these strings, so the tap command receives a description rather than the enum.
        /// </summary>
        public List<Tuple<ImageSource, string>> ServicesList => _servicesList
            .Select(x => new Tuple<ImageSource, string>(x.Item1, x.Item2.GetEnumDescription()))
            .ToList();

        public HRServicesViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IXamarinEssentialsWrapper xamarinEssentialsWrapper, IDirectoryLogic2 directoryLogic, NavigationExtensions navigationExtensions, Polly.Registry.IReadOnlyPolicyRegistry<string> policyRegistries, IRoleService roleService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _policyRegistries = policyRegistries;
            _directoryLogic = directoryLogic;
            // The lookup compares descriptions, so if two pages shared a description, the first
            // one in the list would win. A description with no match yields default(PageType),
            // which goes to whichever branch matches that value.
            ServiceTapCommand = BuildPageVmCommand<string>(async (item) =>
            {
                //x.Item2 - в моменте DescriptionEnum
                //x.Item1 - ImageSource (иконка)
                //source - item
                //переход осуществляется по имени enum, в случае переход в новое окно или переход по deeplink, обработка ведется дальше
                var pageTo = _servicesList.Where(x => x.Item2.GetEnumDescription() == item).Select(x => x.Item2).FirstOrDefault();

                // MinorLoading covers the navigation, and the handler sets Default again once the
                // switch finishes.
                State = PageStateType.MinorLoading;
                switch (pageTo)
                {
                    case PageType.AskHrPage:

                    #region NewRequest
                        await NavigationService.NavigateAsync(PageType.NewRequest, new NewRequestVMLink
                        {
                            TemplateId = HelpDeskTemplateContants.AskHr,
                            OnSuccessCreation = async () =>
                            {
                                await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage, new RequestCreatedSuccessVMLink
                                {
                                    ButtonText = "Назад",
                                    SuccessTitle = "Заявка успешно подана"
                                },
                                animated: true
                                );
                                // This runs only after the success page has been pushed, so the
                                // trimming back to HRServices acts on a stack that already holds
                                // the confirmation.
                                navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.HRServices);
                            }
                        });
                    #endregion

                        break;
                    case PageType.CovidPCRMainPage:
                        #region Covid PCR

                        // Both Covid entries use the same link type. Only the strategy object
                        // passed in differs: PCR here, antibody in the next case.
                        await NavigationService.NavigateAsync(
                            pageTo,
                            new CovidMainPageVmLink(new CovidPCRStrategy()));

                        #endregion
                        break;
                    case PageType.CovidAntibodyMainPage:
                        #region Covid Antibody

                        await NavigationService.NavigateAsync(
                            pageTo,
                            new CovidMainPageVmLink(new CovidAntibodyStrategy()));

                        #endregion
                        break;
                    case PageType.ShieldPage:
                        #region Shield

                        // Opening the browser goes through ExceptionHandler, so a failure is
                        // handled there. False is passed to IfChangePageState and the snackbar
                        // option is switched on.
                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                            xamarinEssentialsWrapper.OpenAsync("https://shield.hr.example/", new Xamarin.Essentials.BrowserLaunchOptions()))
                            .IfChangePageState(false).IfShowSnackbar(),
                            this);

                        #endregion
                        break;
                    default:
                        // Entries with no special handling navigate to their own PageType with no
                        // link parameter.
                        await NavigationService.NavigateAsync(pageTo);
                        break;
                }
                State = PageStateType.Default;
            },
                (item) => CommandCanExecute());
            // Role rules filter this base set. AskHrPage is not in it and can only be added in
            // OnAppearing after the company check.
            _servicesList = roleService.ApplyRules(new List<Tuple<ImageSource, PageType>>
            {
                new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiStethoscope, PageType.HealthInsurance),
                new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiThermometer, PageType.SickLeave),
                new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiTablet, PageType.PaySheet),
                new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiPageFacing, PageType.NDFL),
                new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiPageFacing, PageType.CertificateOfEmployment),
                new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiHospital, PageType.CovidPCRMainPage),
                new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiHospital, PageType.CovidAntibodyMainPage),
                new Tuple<ImageSource, PageType>(AppPNGImage.IcShield, PageType.ShieldPage)
            });
        }

        public override async Task OnAppearing()
        {
            // Returns early once PageDidAppear is true, which stops the company request and the
            // AskHr insertion from repeating on later appearances.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            #region GetCompanies
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The company is fetched through the Cache2Hours policy, keyed by a context
                    // built from the login. The lambda ignores the policy's own context and token
                    // and passes the view model's CancellationToken instead.
                    var departments = await _policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString()).ExecuteAsync(
                        (context, token ) => 
                            _directoryLogic.GetCompany(CancellationToken, UserContext.Login, true),
                        Builders.PolicyContextBuilder.GetCompanyContext(UserContext.Login),
                        CancellationToken);
                    //Пользователям антифрода и аутсорсинга сервис запроса не добавляется
                    switch (departments?.FirstOrDefault()?.Id ?? 0)
                    {
                        // A null result, an empty list or a null first entry gives Id 0. That
                        // takes the default branch and adds AskHr, so only these two ids skip it.
                        case 7115:
                        case 182653:
                            break;
                        default:
                            // ServicesList is computed from the list, so the view is told it changed.
                            _servicesList.Insert(0, new Tuple<ImageSource, PageType>(AppPNGImage.IcEmojiPersonRaisingHand, PageType.AskHrPage));
                            OnPropertyChanged(nameof(ServicesList));
                            break;
                    }
                    // Set inside the action, after the list has its final contents.
                    State = PageStateType.Default;
                }),
                this);
            #endregion
            await base.OnAppearing();
        }
    }
}
