/*
 * Drives a compliance help page that shows a fixed list of self-check questions and then, once the
 * user's company is known, one of two help layouts: a single contact paragraph or a list of
 * tappable help options. The constructor builds the email and link commands and sets the default
 * contact address. OnAppearing, on first appearance only, fetches the user's company through a
 * policy from the registry and picks the layout. EmailAddress is shared state: the constructor
 * sets it, OnAppearing may replace it, and EmailCommand reads it at tap time. Both form validity
 * and email validation require non-empty text.
 */
using DataModel.Requests.Email;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    public class ComplianceHelpOneViewModel : BaseComplianceHelpViewModel
    {
        private readonly IComplianceLogic _complianceLogic;
        /// <summary>
        /// Policies are looked up by string key; OnAppearing takes the async policy registered
        /// under the Cache2Hours name to wrap the company lookup.
        /// </summary>
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IDirectoryLogic2 _directoryLogic;
        private readonly ICommand _employeeTapCommand;

        public ICommand EmailCommand { get; }
        public ICommand LinkCommand { get; }

        public List<string> QuestionsCollection { get; } = new List<string>();

        [Reactive]
        public IEnumerable<ComplianceSolutionItemViewModel> SolutionsCollection { get; private set; }
        [Reactive]
        public FormattedString Description { get; set; }

        /// <summary>
        /// Opened by LinkCommand, which the last help option in the list triggers.
        /// </summary>
        private readonly string _blueprintLink = "https://servicedesk.corp.example/sections/93b10982-171b-4e55-88e4-bf73411349a7";
        /// <summary>
        /// Set to true only in the layout for companies other than the matched one; otherwise it
        /// stays false.
        /// </summary>
        [Reactive]
        public bool IsComplianceManagersVisible { get; set; }

        public ComplianceHelpOneViewModel(
            ILinkHandlerService linkHandlerService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogic,
            IDirectoryLogic2 directoryLogic,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IComplianceLogic complianceLogic
            ) : base(
                navigationService,
                dialogService,
                debuggerService,
                analyticsService,
                emailLogic,
                fileUploadService,
                fileManagerService
                )
        {
            _complianceLogic = complianceLogic;
            _policyRegistries = policyRegistries;
            _directoryLogic = directoryLogic;

            _employeeTapCommand = BuildPageVmCommand<EmployeeItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;
                await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.Login);
                State = PageStateType.Default;

            });
            // Offers cancel, compose and copy as action sheet choices; both non-cancel paths use
            // whatever EmailAddress holds when the command runs, not when it was built.
            EmailCommand = BuildPageVmCommand(async () =>
                 {
                     State = PageStateType.MinorLoading;
                     var action = await DialogService.DisplayActionSheet(
                     null,
                     "Отмена",
                     null,
                     "Написать Email",
                     "Скопировать");

                     // The sheet returns the tapped button's text, so the cases must match the
                     // labels passed above exactly.
                     switch (action)
                     {
                         case "Написать Email":
                             await xamarinEssentialsWrapper.ComposeAsync(new EmailMessage(null, null, EmailAddress));
                             break;
                         case "Скопировать":
                             await xamarinEssentialsWrapper.SetTextAsync(EmailAddress);
                             break;
                         // Cancel or dismissing the sheet lands here and does nothing, but State
                         // is still reset below.
                         default:
                             break;
                     }
                     State = PageStateType.Default;
                 });

            LinkCommand = BuildPageVmCommand(async () =>
                {
                    State = PageStateType.MinorLoading;
                    await linkHandlerService.OpenUriAsync(_blueprintLink);
                    State = PageStateType.Default;
                });

            // Replaces the empty list from the property initializer with the seven questions;
            // assigning a get-only property is allowed here because this is the constructor.
            QuestionsCollection = new List<string>
            {
                "Это законно?",
                "Это честно и справедливо?",
                "Отвечает ли это интересам Компании?",
                "Согласуется ли это с правилами Компании?",
                "Соответствует ли это репутации Компании?",
                "Имею ли я полномочия на это?",
                "Буду ли я чувствовать себя комфортно, если информация о моих действиях будет опубликована в СМИ?"
            };
            // Default contact address; OnAppearing may overwrite it for one company before any
            // span that shows it is built.
            EmailAddress = "compliance@corp.example";
        }

        /// <summary>
        /// The form counts as valid only when MailText has at least one character; null and "" both
        /// make it invalid.
        /// </summary>
        public override bool IsFormValid => !string.IsNullOrEmpty(MailText);

        public async override Task OnAppearing()
        {
            // Guards the company fetch and base.OnAppearing, so both run only while PageDidAppear
            // is false.
            if (!PageDidAppear)
            {
                State = PageStateType.Loading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The lookup runs inside the policy, with a context built from the user's
                    // login, so the policy can tell one user's lookup from another's.
                    var companies = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString()).ExecuteAsync(async (context, token) => await _directoryLogic.GetCompany(CancellationToken, UserContext.Login),
                        PolicyContextBuilder.GetCompanyContext(UserContext.Login),
                        CancellationToken);

                    // A null result, an empty list, or a first company with any other Id all give
                    // a comparison that is not equal, so each falls through to the else branch.
                    if (companies?.FirstOrDefault()?.Id == 105212)
                    {
                        // Must come before the Description spans, because each span copies
                        // EmailAddress as text when it is created and would keep the default
                        // address otherwise.
                        EmailAddress = "tech_compliance@corp.example";
                        Description = new FormattedString
                        {
                            Spans =
                            {
                                new Span { Text = "Если ответ на любой из этих вопросов - \"Нет\", не следует делать того, что собирались сделать." + Environment.NewLine + Environment.NewLine
                                                                                                  + "Если вы не знаете, как поступить, или считаете, что ваши действия могут привести к нарушению Кодекса и/или комплаенс, обсудите ситуацию с вашим руководителем или отправьте вопрос по адресу: " },
                                new Span { TextColor = AppColor.DeepSkyBlue,Text = EmailAddress }
                            }
                        };
                    }
                    else
                    {
                        IsComplianceManagersVisible = true;
                        Description = new FormattedString
                        {
                            Spans =
                            {
                                new Span { Text = "Если ответ на любой из этих вопросов - \"Нет\", не следует делать того, что собирались сделать." + Environment.NewLine + Environment.NewLine
                                                                                                  + "Если вы не знаете, как поступить, или считаете, что ваши действия могут привести к нарушению Кодекса и/или комплаенс:" }
                            }
                        };
                        // Awaited before the solution list is built, so if this call throws,
                        // SolutionsCollection is not set.
                        await _complianceLogic.GetMyComplianceManagersAsync(CancellationToken);

                        // Four options: the first has no TapCommand, the second and third run
                        // EmailCommand, and the fourth runs LinkCommand. The third shows the
                        // address that is current at this point.
                        var solutions = new List<ComplianceSolutionItemViewModel>
                        {
                            new ComplianceSolutionItemViewModel(new FormattedString{Spans = {new Span {Text = "Обсудите с вашим руководителем"}}}),
                            new ComplianceSolutionItemViewModel(new FormattedString{Spans = {new Span {Text = "Обратитесь к комплаенс-менеджеру"}}}){TapCommand = EmailCommand },
                            new ComplianceSolutionItemViewModel(new FormattedString{
                                Spans = {
                                new Span { Text = "Напишите по адресу: "},
                                new Span { TextColor = AppColor.DeepSkyBlue,Text = EmailAddress}}}){TapCommand = EmailCommand},
                            new ComplianceSolutionItemViewModel(new FormattedString{
                                Spans = {
                                new Span { Text = "Делайте запросы: "},
                                new Span { TextColor = AppColor.DeepSkyBlue, Text = "Service Desk" }}
                            }){TapCommand = LinkCommand}
                        };

                        // Assigned once as a whole list, so the reactive property raises a single
                        // change for the view.
                        SolutionsCollection = solutions;
                    }

                    // Reached only if nothing above threw; an exception skips this reset.
                    State = PageStateType.Default;
                }).IfShowSnackbar(), this);
                // Called only on first appearance, after the company-based setup has been awaited.
                await base.OnAppearing();
            }
        }

        protected override bool ValidateEmailModel(EmailRequestModel emailToSend)
        {
            // Rejects a null model as well as null or empty text, and shows a snackbar asking the
            // user to describe the issue.
            if (string.IsNullOrEmpty(emailToSend?.Text))
            {
                DialogService.ShowSnackbar("Опишите суть обращения");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fixed subject line that the base class uses for every email sent from this page.
        /// </summary>
        protected override string EmailSubject => "Комплаенс / Сложная бизнес-ситуация";
    }
}
