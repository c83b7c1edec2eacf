/*
 * Wraps the COVID testing endpoints under the "covid" prefix, covering agreements, registrations,
 * available cities and slots, and profiles. Each method builds one RestSharp request. Simple
 * values go into the URL path or into added parameters, and request objects are serialized as JSON
 * bodies. The inherited ExecuteAsync task is returned unawaited. Calls with nothing to read back
 * return the Task<bool> of the non-generic ExecuteAsync, while reads name the response type to
 * deserialize into. No state is shared apart from the fixed prefix and the base class
 * dependencies.
 */
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Common;
using DataModel.Enums.Covid;
using DataModel.Requests.Covid;
using RestSharp;
using DataModel.Responses.Covid;
using System.Collections.Generic;

namespace TalvoNex.Core.Logic.Methods
{
    public class CovidLogic : BaseLogic, ICovidLogic
    {
        private readonly string _baseUrl = "covid";

        public CovidLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<CovidAgreementStatusResponse> GetAgreementStatusAsync(CovidTestingType testingType, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/agreements/status");
            // The third argument asks RestSharp to URL-encode the value. nameof ties the key to
            // the C# argument name, so renaming the argument changes the key the server receives.
            // On this GET the parameter becomes part of the query string.
            request.AddParameter(nameof(testingType), testingType, true);

            return ExecuteAsync<CovidAgreementStatusResponse>(request, token);
        }

        public Task<CovidRegistrationResponse> GetPCRRegistrationAsync(string login, TestingSiteType testingSiteType, CancellationToken token)
        {
            // The login is placed in the path while the site type is added separately as an
            // encoded parameter.
            var request = new RestRequest($"{_baseUrl}/registrations/{login}");

            request.AddParameter(nameof(testingSiteType), testingSiteType, true);

            return ExecuteAsync<CovidRegistrationResponse>(request, token);
        }

        public Task<CovidRegistrationResponse> GetAntibodyRegistrationAsync(string login, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/registrations/antibody/{login}");

            return ExecuteAsync<CovidRegistrationResponse>(request, token);
        }

        public Task<CovidRegistrationResponse> CreateHomeRegistrationAsync(CovidHomeRegistrationRequest request, CancellationToken token)
        {
            // Here the RestRequest is named method and the incoming DTO is named request;
            // AddJsonBody serializes the DTO as the POST body.
            var method = new RestRequest($"{_baseUrl}/registrations/home", Method.Post);
            method.AddJsonBody(request);

            return ExecuteAsync<CovidRegistrationResponse>(method, token);
        }

        public Task<CovidRegistrationResponse> CreateOfficeRegistrationAsync(CovidRegistrationRequest request, CancellationToken token)
        {
            // Office sign-ups post to the bare registrations route, unlike home sign-ups, which
            // add /home.
            var method = new RestRequest($"{_baseUrl}/registrations", Method.Post);
            method.AddJsonBody(request);

            return ExecuteAsync<CovidRegistrationResponse>(method, token);
        }

        public Task<bool> DeleteOfficeRegistrationAsync(int id, CovidTestingType testingType, CancellationToken token)
        {
            // The id in the path selects the registration, and the testing type is sent as an
            // extra parameter on the DELETE.
            var request = new RestRequest($"{_baseUrl}/registrations/{id}", Method.Delete);
            request.AddParameter(nameof(testingType), testingType, true);

            return ExecuteAsync(request, token);
        }

        public Task<CovidAvailableRegistrationsResponse> GetAvailableRegistrationsAsync(int cityId, CovidTestingType testingType, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/registrations/availability");
            // For example, cityId 5 and a testing type become the query keys cityId=5 and
            // testingType on this GET.
            request.AddParameter(nameof(cityId), cityId, true);
            request.AddParameter(nameof(testingType), testingType, true);

            return ExecuteAsync<CovidAvailableRegistrationsResponse>(request, token);
        }

        public Task<IEnumerable<TestCovidCityItemResponse>> GetAvailableCitiesAsync(CovidTestingType testingType, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/cities");
            request.AddParameter(nameof(testingType), testingType, true);

            return ExecuteAsync<IEnumerable<TestCovidCityItemResponse>>(request, token);
        }

        public Task<CovidProfileResponse> GetProfileAsync(string login, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/profiles/{login}");

            return ExecuteAsync<CovidProfileResponse>(request, token);
        }

        public Task<bool> CreateProfileAsync(CovidProfileCreateRequest profile, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/profiles", Method.Post);
            request.AddJsonBody(profile);

            return ExecuteAsync(request, token);
        }

        public Task<bool> UpdateProfileAsync(CovidProfileUpdateRequest profile, CancellationToken token)
        {
            // Create and update share the profiles route and differ only in POST versus PUT and in
            // the request type serialized.
            var request = new RestRequest($"{_baseUrl}/profiles", Method.Put);
            request.AddJsonBody(profile);

            return ExecuteAsync(request, token);
        }

        public Task<bool> SendAgreementLinkAsync(CancellationToken token)
        {
            // No method is passed, so this is a GET with neither body nor parameters.
            var request = new RestRequest($"{_baseUrl}/agreements/send");

            return ExecuteAsync(request, token);
        }
    }
}
