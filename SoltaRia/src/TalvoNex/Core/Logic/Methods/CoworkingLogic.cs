/*
 * Wraps the coworking REST routes: searching free resources, booking and cancelling reservations,
 * listing the user's reservations, downloading a floor scheme and managing the user's cars. Each
 * method builds a request under the coworking path and adds its inputs as GetOrPost parameters.
 * RestSharp puts these in the query string for GET and in a form body for POST. The request then
 * goes to an inherited ExecuteAsync overload. Dates in the search and booking calls pass through
 * FormatDate, so both carry the same offset-free text form. The methods share no state, so any of
 * them may be called on its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Coworking;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class CoworkingLogic : BaseLogic, ICoworkingLogic
    {
        private const string BASE_ADDRESS = "coworking";

        public CoworkingLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        /// <summary>
        /// Runs one GET search over the from–to window. Capacity, duration, resource type,
        /// workspace and the VDI flag all travel as query parameters beside the two formatted
        /// dates.
        /// </summary>
        public Task<List<PossibleResourceReservationsModel>> SearchAsync(int capacity, TimeSpan duration, string resourceType, DateTime from, DateTime to, string workSpaceId, bool vdiOnly, CancellationToken token) 
        {
            var request = new RestRequest("coworking/search");
            request.AddParameter("capacity", capacity, true);
            // The duration is sent as whole milliseconds, and the cast drops any fraction. For
            // example, 1 hour 30 minutes gives 90 × 60 × 1000 = 5400000.
            request.AddParameter("duration", (long) duration.TotalMilliseconds, true);
            request.AddParameter("resourceType", resourceType, true);
            request.AddParameter("from", FormatDate(from), true);
            request.AddParameter("to", FormatDate(to), true);
            request.AddParameter("workSpaceId", workSpaceId, true);
            request.AddParameter("vdiOnly", vdiOnly, true);

            return ExecuteAsync<List<PossibleResourceReservationsModel>>(request, token);
        }

        public Task<List<WorkSpace>> GetWorkSpacesAsync(CancellationToken token) 
        {
            var request = new RestRequest("coworking/workspaces", Method.Get);
            return ExecuteAsync<List<WorkSpace>>(request, token);
        }

        public Task CreateReservationAsync(DateTime from, DateTime to, string resourceId, string workSpaceId, IEnumerable<string> appointmentAttendees, string carInfo, string carLicensePlate, string carId, CancellationToken token)
        {
            // This is a POST, so the parameters below go as form fields. The start time is sent
            // under the name fromProperty while the end uses to, and both pass through FormatDate.
            var request = new RestRequest("coworking/reservation2", Method.Post);
            request.AddParameter("fromProperty", FormatDate(from), true);
            request.AddParameter("resourceId", resourceId, true);
            request.AddParameter("to", FormatDate(to), true);
            request.AddParameter("workSpaceId", workSpaceId, true);
            // AddParameters is an extension from TalvoNex.Extensions; how it encodes the attendee
            // list is defined there.
            request.AddParameters("appointmentAttendees", appointmentAttendees);
            // The car fields are added as three separate parameters. Nothing here checks that they
            // belong to one another or to a car returned by GetMyCarsAsync.
            request.AddParameter("carInfo", carInfo, true);
            request.AddParameter("carLicensePlate", carLicensePlate, true);
            request.AddParameter("carId", carId, true);

            return ExecuteAsync(request, token);
        }

        public Task<List<CoworkingReservation>> GetMyReservationsAsync(CancellationToken token)
        {
            var request = new RestRequest("coworking/myreservations", Method.Get);
            return ExecuteAsync<List<CoworkingReservation>>(request, token);
        }
        
        public Task<IEnumerable<CoworkingReservation>> GetNearestReservationsAsync(CancellationToken token)
        {
            var request = new RestRequest("coworking/nearest", Method.Get);
            return ExecuteAsync<IEnumerable<CoworkingReservation>>(request, token);
        }

        public Task CancelReservationAsync(string reservationId, CancellationToken token)
        {
            // The reservation id travels as a form field of a POST rather than in the path.
            var request = new RestRequest("coworking/cancelreservation", Method.Post);
            request.AddParameter("reservationId", reservationId, true);

            return ExecuteAsync(request, token);
        }

        public Task DownloadSchemeAsync(string coworkingAlias, int? floor, Stream writeTo, bool autoCloseStream, CancellationToken token)
        {
            var request = new RestRequest("coworking/download-scheme");
            request.AddParameter("coworkingAlias", coworkingAlias);
            // The floor field is added only when a value is given. With null, the request carries
            // just the alias.
            if (floor != null)
            {
                request.AddParameter("floor", floor.Value, true);
            }
            
            // The scheme is copied into writeTo, and autoCloseStream is passed on so that
            // BaseLogic decides whether the stream is closed after copying.
            return ExecuteAsync(request, writeTo, autoCloseStream, token);
        }
        
        public Task<IEnumerable<CoworkingCar>> GetMyCarsAsync(CancellationToken token)
        {
            var request = new RestRequest("coworking/mycars");
            return ExecuteAsync<IEnumerable<CoworkingCar>>(request, token);
        }
        
        public Task DeleteMyCarAsync(string carId, CancellationToken token)
        {
            // The car id is placed directly into the path of a DELETE request, and no body is
            // sent.
            var request = new RestRequest($"coworking/mycars/{carId}", Method.Delete);
            return ExecuteAsync(request, token);
        }

        public Task<IEnumerable<CarModel>> SearchCarModelsAsync(string searchQuery, CancellationToken token)
        {
            var request = new RestRequest("coworking/search/car-models");
            // The search text is sent as a query parameter. GetAllCarModelsAsync below returns the
            // same CarModel type without any filter.
            request.AddParameter("searchQuery", searchQuery);
            
            return ExecuteAsync<IEnumerable<CarModel>>(request, token);
        }

        public Task<AddCarResponse> AddCarAsync(string carModelId, string registrationNumber, CancellationToken token)
        {
            var request = new RestRequest("coworking/add-car", Method.Post);
            // The model id and registration number go as form fields of the POST. The reply is
            // deserialized into AddCarResponse.
            request.AddParameter("carModelId", carModelId);
            request.AddParameter("registrationNumber", registrationNumber);
            
            return ExecuteAsync<AddCarResponse>(request, token);
        }

        public Task<IEnumerable<CarModel>> GetAllCarModelsAsync(CancellationToken token)
        {
            var request = new RestRequest("coworking/all/car-models");
            return ExecuteAsync<IEnumerable<CarModel>>(request, token);
        }

        /// <summary>
        /// Produces date text with no zone marker. SpecifyKind relabels the value as Unspecified
        /// without changing its ticks, so the round-trip O format prints the date, the time and
        /// seven fraction digits but no Z or +hh:mm suffix. A Local value and a Utc value with
        /// equal ticks therefore give identical text.
        /// </summary>
        private static string FormatDate(DateTime value) // https://stackoverflow.com/questions/19654753/datetime-to-json-serialization-loses-time-zone-information/25227940#25227940
        {
            return DateTime.SpecifyKind(value, DateTimeKind.Unspecified).ToString("O");
        }
    }
}
