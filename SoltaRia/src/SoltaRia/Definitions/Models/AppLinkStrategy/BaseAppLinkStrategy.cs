/*
 * Base for app-link strategies: subclasses implement ExecuteAsync, and the default CanExecute
 * matches the URI against Pattern without regard to case. Protected helpers build the three kinds
 * of result, so subclasses never construct results directly.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public abstract class BaseAppLinkStrategy : IAppLinkStrategy
    {
        public abstract Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri);
        
        public virtual Func<object, Task> OnAppLinkFailAction => null;
        
        public virtual string Pattern => null;
        
        public virtual object GetAppLinkFailParameter(Uri uri) => null;

        /// <summary>
        /// Subclasses that keep this default must override Pattern, because the Regex constructor
        /// rejects the null pattern returned by the base.
        /// </summary>
        public virtual bool CanExecute(Uri uri, out Match match)
        {
            Regex regex = new (Pattern, RegexOptions.IgnoreCase);
            // match is assigned even when matching fails; an unanchored Pattern succeeds on a
            // match anywhere in the absolute URI.
            return (match = regex.Match(uri.AbsoluteUri)).Success;
        }
        
        protected AppLinkStrategyExecutionResult Success() =>
            new (AppLinkStrategyExecutionStatus.Success);
        
        protected AppLinkStrategyExecutionResult ShowSnackbar(string errorMessage) =>
            new (AppLinkStrategyExecutionStatus.ExecutionError, errorMessage);
        
        /// <summary>
        /// Returns a ValidationError result with no message; OpenExternalLinkStrategy returns it
        /// when the URI or its target link fails validation.
        /// </summary>
        protected AppLinkStrategyExecutionResult CheckVersion() =>
            new (AppLinkStrategyExecutionStatus.ValidationError);
    }
}
