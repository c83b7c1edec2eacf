/*
 * A single app-link handler. CanExecute tests a Uri and hands back a regex Match, and ExecuteAsync
 * runs the handler. On failure, OnAppLinkFailAction receives the object built by
 * GetAppLinkFailParameter.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using SoltaRia.Definitions.Models.AppLinkStrategy;

namespace SoltaRia.Services.Interfaces
{
    public interface IAppLinkStrategy
    {
        Func<object, Task> OnAppLinkFailAction { get; }

        object GetAppLinkFailParameter(Uri uri);

        bool CanExecute(Uri uri, out Match match);

        Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri);
    }
}
