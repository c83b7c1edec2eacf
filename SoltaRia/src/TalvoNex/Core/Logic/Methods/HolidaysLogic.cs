/*
 * Holiday and vacation calls under the holidays route: three GETs read days off, holidays and
 * employee vacations over a span of years, and a PUT saves a list of employee logins. Each method
 * sets the inherited Timeout itself before building its request, so none relies on the value a
 * previous call left behind. The employee-vacations read allows twice as long as the others.
 */
using DataModel.Responses.Holidays;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class HolidaysLogic : BaseLogic, IHolidaysLogic
    {
        private readonly string _baseUrl = "holidays";

        public HolidaysLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {

        }

        public Task<IEnumerable<DateTime>> GetDaysOff(int yearFrom, int yearTo, CancellationToken token)
        {
            Timeout = 30000; // 30 секунд
            // Both bounds go out as query text, e.g. 2023 and 2025 give
            // days-off?yearFrom=2023&yearTo=2025.
            var request = new RestRequest($"{_baseUrl}/days-off")
                .AddQueryParameter("yearFrom", yearFrom.ToString())
                .AddQueryParameter("yearTo", yearTo.ToString());
            return ExecuteAsync<IEnumerable<DateTime>>(request, token);
        }

        public Task<IEnumerable<HolidayItemResponse>> GetHolidaysAsync(int yearFrom, CancellationToken token, int numberOfYears = 1, string login = null)
        {
            Timeout = 30000; // 30 секунд
            // numberOfYears defaults to 1, so GetHolidaysAsync(2024, token) sends
            // yearFrom=2024&numberOfYears=1; login is passed to AddQueryParameter as given,
            // including when left null.
            var request = new RestRequest($"{_baseUrl}")
                .AddQueryParameter("yearFrom", yearFrom.ToString())
                .AddQueryParameter("numberOfYears", numberOfYears.ToString())
                .AddQueryParameter("login", login);
            return ExecuteAsync<IEnumerable<HolidayItemResponse>>(request, token);
        }

        public Task<IEnumerable<EmployeeVacationsResponse>> GetEmployeesVacationsAsync(int yearFrom, CancellationToken token, int numberOfYears = 1)
        {
            Timeout = 60000; // 60 секунд
            var request = new RestRequest($"{_baseUrl}/employees")
                .AddQueryParameter("yearFrom", yearFrom.ToString())
                .AddQueryParameter("numberOfYears", numberOfYears.ToString());
            return ExecuteAsync<IEnumerable<EmployeeVacationsResponse>>(request, token);
        }

        public Task SaveEmployeesListAsync(IEnumerable<string> logins, CancellationToken token)
        {
            Timeout = 30000; // 30 секунд
            // The login list becomes the JSON body of a PUT to the same employees route that the
            // vacations GET reads.
            var request = new RestRequest($"{_baseUrl}/employees", Method.Put)
                .AddJsonBody(logins);
            return ExecuteAsync(request, token);
        }
    }
}
