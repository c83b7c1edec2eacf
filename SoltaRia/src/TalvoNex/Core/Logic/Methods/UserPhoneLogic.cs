using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.MobileApplication;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Client for the phone book used by the caller ID: all users' phones, or with a start date
    /// only those changed since then.
    /// </summary>
    public class UserPhoneLogic : BaseLogic, IUserPhoneLogic
    {
        private readonly string _baseUrl = "mobile-application";

        public UserPhoneLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<IEnumerable<UserPhoneResponse>> GetUsersPhonesAsync(DateTime? startUpdateDate, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/users-phones");
            if (startUpdateDate.HasValue)
                request.AddParameter(nameof(startUpdateDate), startUpdateDate.Value.ToString("yyyy-MM-ddTHH:mm:ss"), true);

            return ExecuteAsync<IEnumerable<UserPhoneResponse>>(request, token);
        }
    }
}
