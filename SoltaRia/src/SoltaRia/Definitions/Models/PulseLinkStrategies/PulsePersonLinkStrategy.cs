/*
 * Opens an employee's details from an intranet person link, taking the employee id from the
 * url-encoded accountname value that Pattern captures as "login"; any link that does not fit or
 * yields no id returns CheckVersion().
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models.AppLinkStrategy;
using SoltaRia.Services.Interfaces;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace SoltaRia.Definitions.Models.PulseLinkStrategies
{
    public class PulsePersonLinkStrategy : BaseAppLinkStrategy
    {
        private const string LOGIN = "login";

        private readonly INavigationService _navigationService;

        public PulsePersonLinkStrategy(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override string Pattern => @"^(http|https):\/\/intranet.example\/my\/Person\.aspx\?accountname=(?<login>(.*))$";

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            if (CanExecute(uri, out var match))
            {
                var login = match.Groups[LOGIN]?.Value;
                if (login != null)
                {
                    // The value is url-decoded and the part after the last backslash is kept:
                    // "DOMAIN%5Cuser1" gives "user1", a value with no backslash is used whole, and
                    // one ending in a backslash leaves an empty id that is rejected.
                    var slashParts = HttpUtility.UrlDecode(login).Split('\\');
                    var employeeId = slashParts?.LastOrDefault();
                    if (employeeId != null && !string.IsNullOrWhiteSpace(employeeId))
                    {
                        await _navigationService.NavigateAsync(PageType.EmployeeDetailsPage, employeeId, true);
                        return Success();
                    }
                }
            }

            return CheckVersion();
        }
    }
}
