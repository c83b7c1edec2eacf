/*
 * Hands file paths from a custom-scheme print link to the platform print-and-share helper. Empty
 * or unmatched links return the CheckVersion result.
 */
using TalvoNex.Extensions;
using SoltaRia.Services.Interfaces;
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class PrintAppLinkStrategy : BaseAppLinkStrategy
    {
        private readonly IPlatformPrintShareHelper _printShareHelper;

        public PrintAppLinkStrategy(IPlatformPrintShareHelper printShareHelper)
        {
            _printShareHelper = printShareHelper;
        }

        public override string Pattern => @"^(our-obmeno):\/\/intranet\.example\/print\?(?<query>.*)";

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            if (!CanExecute(uri, out Match m) || m.Groups["query"] is not { Success: true } group)
                return CheckVersion();

            // The raw query is split on path= markers, each piece is URL-decoded, blank ones are
            // dropped, and the order is reversed. For path=a%20b&path=c the list becomes c, then a
            // b.
            var paths = group.Value
                .Split(new[] { "path=", "&path=" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(path => WebUtility.UrlDecode(path))
                .Where(path => !string.IsNullOrWhiteSpace(path))
                .Reverse()
                .ToList();

            if (paths.IsNullOrEmpty())
                return CheckVersion();

            await _printShareHelper.HandleFilesAsync(paths);
            return Success();
        }
    }
}
