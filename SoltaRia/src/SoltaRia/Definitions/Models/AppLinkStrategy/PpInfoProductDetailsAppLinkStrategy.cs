/*
 * Opens a product details page for links to the fixed intranet host whose query is service=ppinfo
 * followed by a code. When no code can be taken from the link, it falls back to the favourites
 * list. The captured code becomes a PpInfoProductDescription inside the view-model link passed to
 * navigation.
 */
using TalvoNex.Extensions;
using DataModel.Responses.PpInfo;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class PpInfoProductDetailsAppLinkStrategy : BaseAppLinkStrategy
    {
        private const string CODE = "id";

        private readonly INavigationService _navigationService;

        public PpInfoProductDetailsAppLinkStrategy(INavigationService navigationService)
        {
           _navigationService = navigationService;
        }

        /// <summary>
        /// The fail action ignores its parameter and uses the same favourites fallback as a failed
        /// ExecuteAsync.
        /// </summary>
        public override Func<object, Task> OnAppLinkFailAction => _ => OnFailAsync();

        /// <summary>
        /// The named group id captures one or more word characters running to the end of the
        /// string, so a trailing extra query value stops the match. For code=AB12 the captured code
        /// is AB12.
        /// </summary>
        public override string Pattern => @"^(http|https):\/\/intranet.example\/\?service=ppinfo&code=(?<id>(\w+))$";

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            var vmLink = TryGetVmLink(uri);
            if (vmLink == null)
            {
                await OnFailAsync();
                return CheckVersion();
            }

            await _navigationService.NavigateAsync(
                PageType.PpInfoProductDetails,
                vmLink,
                true,
                true);

            return Success();
        }

        private Task OnFailAsync()
        {
            var currentPageVm = _navigationService.GetCurrentPage()?.BindingContext as PageVM;
            // Favourites is pushed only when it is not already the current page, so repeated
            // failures do not stack copies of it.
            if (currentPageVm == null || currentPageVm.PageTypeValue != PageType.PpInfoFavourites)
                return _navigationService.NavigateAsync(PageType.PpInfoFavourites, true, true);

            return Task.CompletedTask;
        }

        private PpInfoProductDetailsVmLink TryGetVmLink(Uri uri)
        {
            if (!CanExecute(uri, out Match match))
                return null;

            var code = match.Groups[CODE].Value;
            if (code == null || code.IsNullOrWhiteSpace())
                return null;

            return new PpInfoProductDetailsVmLink(new PpInfoProductDescription { Code = code });
        }
    }
}
