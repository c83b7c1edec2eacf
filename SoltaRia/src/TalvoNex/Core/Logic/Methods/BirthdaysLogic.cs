using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Birthdays;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Client for the birthdays endpoints under the "birthdays" prefix: the colleagues whose
    /// birthdays the user follows, and suggestions of whom to follow.
    /// </summary>
    public class BirthdaysLogic : BaseLogic, IBirthdaysLogic
    {
        private readonly string _baseUrl = "birthdays";

        public BirthdaysLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        /// <summary>
        /// Replaces the followed list with the given logins.
        /// </summary>
        public Task SaveAsync(IEnumerable<string> employeeLogins, CancellationToken token)
        {
            var request = new RestRequest(_baseUrl, Method.Put);
            request.AddJsonBody(employeeLogins);

            return ExecuteAsync(request, token);
        }

        public Task<IEnumerable<BirthdayResponse>> GetAsync(CancellationToken token)
        {
            var request = new RestRequest(_baseUrl);

            return ExecuteAsync<IEnumerable<BirthdayResponse>>(request, token);
        }

        public Task<IEnumerable<BirthdaySuggestionGroupResponse>> GetSuggestionsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/suggestions");

            return ExecuteAsync<IEnumerable<BirthdaySuggestionGroupResponse>>(request, token);
        }
    }
}
