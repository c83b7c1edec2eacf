using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using static SoltaRia.Definitions.Enums.AppLinkStrategyExecutionStatus;
using static SoltaRia.Definitions.Enums.PageType;

namespace SoltaRia.Definitions.Models.AppLinkStrategy.EasterEggs
{
    public class TellaTiaAppLinkStrategy : BaseAppLinkStrategy
    {
        #region Fields

        private readonly IPlatformTellaTiaService _auraService;
        private readonly INavigationService _navigationService;
        
        #endregion
        
        #region C-tor

        public TellaTiaAppLinkStrategy(IPlatformTellaTiaService auraService, INavigationService navigationService)
        {
            _auraService = auraService;
            _navigationService = navigationService;
        }
        
        #endregion
        
        /// <summary>
        /// The action group captures the word characters after the scheme and stops at the first
        /// character that is not a letter, digit or underscore.
        /// </summary>
        public override string Pattern => @"^tellatia:\/\/(?<action>(\w+))";
        
        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            // If the URI does not match, the group value is an empty string, so the switch falls
            // through to Success.
            var action = Regex.Match(uri.AbsoluteUri, Pattern, RegexOptions.Compiled).Groups["action"].Value;
            switch (action)
            {
                case "read":
                    await _navigationService.NavigateAsync(AuraReadme);
                    return new AppLinkStrategyExecutionResult(ExecutionError);
                case "continue":
                    // Only a Canceled result becomes an error. Every other enable result continues
                    // to Success.
                    var result = await _auraService.TryEnableAsync();
                    if (result == Enums.TellaTiaEnableResultType.Canceled)
                    {
                        return new AppLinkStrategyExecutionResult(ExecutionError);
                    }
                    break;
            }

            return Success();
        }
    }
}
