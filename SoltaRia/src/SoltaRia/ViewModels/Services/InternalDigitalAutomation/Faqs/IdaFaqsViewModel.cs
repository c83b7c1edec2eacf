/*
 * The FAQ list page. On its first appearance it loads the FAQ items through a policy taken from
 * the registry by name. Each item is wrapped in an IdaFaqViewModel numbered from 1, and the page's
 * commands are handed to the items that need them. A button click on a BankOfIdeas item opens the
 * bank-of-ideas page. Tapping an answer that has a Url emails that Url through the base
 * SendEmailAsync. AskQuestionCommand opens the ask page. Each command shows MinorLoading while it
 * runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.Faqs
{
    public class IdaFaqsViewModel : BaseSendEmailPageVm
    {
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IIdaLogic _idaLogic;

        /// <summary>
        /// The field starts as an empty collection so bindings see items before loading. The load
        /// later replaces it, with null if the response was null.
        /// </summary>
        private IEnumerable<IdaFaqViewModel> _faqsCollection = new ObservableCollection<IdaFaqViewModel>();

        public IdaFaqsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IIdaLogic idaLogic, IReadOnlyPolicyRegistry<string> policies, IEmailLogic emailLogicService) :
            base(navigationService, dialogService, debuggerService, analyticsService, emailLogicService)
        {
            _idaLogic = idaLogic;
            _policies = policies;

            AskQuestionCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.IdaAskFaqPage, aboveTabs: false);

                State = PageStateType.Default;
            });

            FaqItemClickCommand = BuildPageVmCommand<IdaFaqViewModel>(async faq =>
            {
                // Items without a button are ignored even if the command reaches them.
                if (!faq.HasButton) return;
                
                State = PageStateType.MinorLoading;

                // Any other button type only toggles the loading state and does not navigate.
                if (faq.ClickActionType == IdaClickActionType.BankOfIdeas)
                {
                    await NavigationService.NavigateAsync(PageType.IdaBankOfIdeasPage,
                        aboveTabs: false);
                }

                State = PageStateType.Default;
            });

            SendLinkByEmailCommand = BuildPageVmCommand<IdaFaqAnswerViewModel>(async ans =>
            {
                if (ans.Url.IsNullOrEmpty()) return;

                State = PageStateType.MinorLoading;

                await SendEmailAsync("Ссылка на портал iDA.", ans.Url);

                State = PageStateType.Default;
            });
        }
        
        public ICommand FaqItemClickCommand { get; }

        public ICommand AskQuestionCommand { get; }
        
        public ICommand SendLinkByEmailCommand { get; }

        public IEnumerable<IdaFaqViewModel> FaqsCollection
        {
            get => _faqsCollection;
            private set => SetProperty(ref _faqsCollection, value);
        }

        public override async Task OnAppearing()
        {
            // On later appearances this returns at once and skips base.OnAppearing too.
            if (PageDidAppear) return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The fetch runs through the policy registered as Cache2Hours, with the context
                // from PolicyContextBuilder.GetIdaFaqsContext.
                IEnumerable<IdaFaqItemResponse> faqsResponse = await _policies.Get<IAsyncPolicy>(nameof(PolicyTypes.Cache2Hours))
                    .ExecuteAsync(c => _idaLogic.GetFaqsAsync(CancellationToken),
                        PolicyContextBuilder.GetIdaFaqsContext());

                // The index is zero-based, so the first item is numbered 1; a null response leaves
                // faqs null.
                ObservableCollection<IdaFaqViewModel> faqs = faqsResponse?
                    .Select((faqResponse, index) => 
                        new IdaFaqViewModel(faqResponse, index + 1)).ToObservableCollection();
                
                // Commands go only to items with a button and answers with a Url; the rest keep
                // null commands.
                faqs?.ForEach(faq =>
                {
                    if (faq.HasButton)
                    {
                        faq.ClickCommand = FaqItemClickCommand;
                    }
                    
                    faq.FaqAnswers?.ForEach(ans =>
                    {
                        if (!ans.Url.IsNullOrEmpty())
                        {
                            ans.TapCommand = SendLinkByEmailCommand;
                        }
                    });
                });

                FaqsCollection = faqs;

                State = PageStateType.Default;
            }).IfChangePageState(true).IfShowSnackbar(true));

            // The base handler runs only after the loading attempt has finished.
            await base.OnAppearing();
        }
    }
}
