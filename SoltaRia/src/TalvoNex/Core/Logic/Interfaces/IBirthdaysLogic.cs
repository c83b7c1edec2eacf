/*
 * Contract for birthday lists: save a set of employee logins, read birthdays back, and get grouped
 * suggestions.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Birthdays;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IBirthdaysLogic
    {
        Task SaveAsync(IEnumerable<string> employeeLogins, CancellationToken token);
        Task<IEnumerable<BirthdayResponse>> GetAsync(CancellationToken token);
        Task<IEnumerable<BirthdaySuggestionGroupResponse>> GetSuggestionsAsync(CancellationToken token);
    }
}
