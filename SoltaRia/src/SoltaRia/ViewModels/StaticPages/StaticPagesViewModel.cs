/*
 * Shows one static HTML page in a web view. Prepare must run first: it takes the page type from
 * the "type" query value of a URL link or from a StaticPagesType parameter, and throws for any
 * type but OauthLoginWarning. On its first appearance, OnAppearing fetches the HTML through a
 * retry policy wrapped around a two-hour cache. It then calls Prepare again with a web view link
 * that carries the HTML and uses the type's description as title.
 */
using System.Threading.Tasks;
using DataModel.JsonConverters;
using DataModel.StaticPages;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using Xamarin.Forms;
namespace SoltaRia.ViewModels.StaticPages
{
    public class StaticPagesViewModel : WebViewPageVm
    {
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IStaticPagesLogic _staticPagesLogic;
        private StaticPagesType _staticPagesType;

        public StaticPagesViewModel(IReadOnlyPolicyRegistry<string> policies,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ILinkHandlerService linkHandlerService,
            IStaticPagesLogic staticPagesLogic) : base(navigationService, dialogService, debuggerService,
            analyticsService, linkHandlerService)
        {
            State = PageStateType.Loading;

            _policies = policies;
            _staticPagesLogic = staticPagesLogic;
        }

        public override async Task OnAppearing()
        {
            // Skips the fetch once PageDidAppear is set, so returning to the page does not reload
            // it.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Retry is the outer policy, so a cache hit returns without fetching, and each
                // retry goes through the cache again; the context passed in is built from the page
                // type.
                var html = await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .WrapAsync(_policies.Get<IAsyncPolicy>("Cache2Hours"))
                    .ExecuteAsync((context, _) => { return _staticPagesLogic.GetStaticPageAsync(_staticPagesType, CancellationToken); }, PolicyContextBuilder.GetStaticPageAsyncContext(_staticPagesType), CancellationToken);

                // Re-enters this class's Prepare; the type stored by the first call is still
                // OauthLoginWarning, so the check passes.
                Prepare(new WebViewVMLink(new HtmlWebViewSource
                {
                    Html = html
                }, false)
                {
                    Title = _staticPagesType.GetEnumDescription()
                });
            }).IfChangePageState(false).IfShowSnackbar(), this);

            // Reached after the wrapped action finishes or is caught, so the page leaves Loading
            // either way.
            State = PageStateType.Default;

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // A "type" value that fails to parse leaves the stored type unchanged.
            parameter.IfTypeOf<UrlVmLink>(linkParameter =>
            {
                linkParameter
                    .GetQueryValue("type")
                    .TryParseOrNull<StaticPagesType>()
                    .IfTypeOf<StaticPagesType>(type =>
                    {
                        _staticPagesType = type;
                    });
            });
            parameter.IfTypeOf<StaticPagesType>(p => _staticPagesType = p);
            // Checked after both parameter branches, so a type kept from an earlier call still
            // passes; any other value throws.
            if (_staticPagesType == StaticPagesType.OauthLoginWarning)
                PageTitle = _staticPagesType.GetEnumDescription();
            else
                throw new PageParameterNotMatchException();
        }
    }
}
