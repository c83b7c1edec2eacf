/*
 * Wraps the Remedy REST routes for the entity types named by RemedyEntityType. These cover reading
 * and searching items; taking, remapping, holding, returning, rejecting and solving them; posting
 * and reading work details; locks, teams and users; and incident lookups such as reject options,
 * status reasons, classifier, templates and product causes. Each method builds one RestSharp
 * request, with the entity type interpolated into the path as its enum member name. It returns
 * either the deserialized body or, for state changes and checks, the bool from the non-generic
 * ExecuteAsync overload inherited from BaseLogic. Several methods take no CancellationToken and
 * call the overloads without one, so callers cannot cancel them.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DataModel;
using DataModel.Enums.Remedy;
using DataModel.Remedy;
using DataModel.Requests.Remedy;
using DataModel.Responses.Remedy;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
  public class RemedyLogic : BaseLogic, IRemedyLogic
  {
    public RemedyLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
    {
    }

    public Task<bool> RequestAdditionalInformationAsync(RemedyEntityType type, RequestMoreInfoRequest data, CancellationToken token = default)
    {
      // The request object is serialized as the JSON body of a POST, and the bool from
      // ExecuteAsync is returned unchanged.
      var request = new RestRequest($"remedy/{type}/requestinfo", Method.Post);
      request.AddJsonBody(data);

      return ExecuteAsync(request, token);
    }

    public Task<IEnumerable<RemedyActionType>> GetActionsAsync(RemedyEntityType type, string id, CancellationToken token = default)
    {
      var request = new RestRequest($"remedy/{type}/{id}/actions");
      
      return ExecuteAsync<IEnumerable<RemedyActionType>>(request, token);
    }

    public async Task<RemedyResponse> GetItemAsync(RemedyEntityType type, string id)
    {
      // The result is the same RemedyResponse type that SearchAsync returns in a list. No
      // CancellationToken is taken here, though.
      var request = new RestRequest($"remedy/{type}/{id}", Method.Get);
      return await ExecuteAsync<RemedyResponse>(request);
    }

    public Task<IEnumerable<RemedyResponse>> SearchAsync(RemedyEntityType type, RemedySearchRequest searchRequest, CancellationToken cancellationToken = default)
    {
      // The search criteria travel as a JSON POST body rather than as query parameters.
      var request = new RestRequest($"remedy/{type}/search", Method.Post);
      request.AddJsonBody(searchRequest);
      
      return ExecuteAsync<IEnumerable<RemedyResponse>>(request, cancellationToken);
    }

    public async Task<List<WorkDetailFile>> GetTaskFiles(string id, string parentId)
    {
      // Task files are fetched on a fixed task route, with id and parentId as query parameters and
      // no entity type in the path.
      var request = new RestRequest("remedy/task/files");
      request.AddParameter("id", id);
      request.AddParameter("parentId", parentId);
      return await ExecuteAsync<List<WorkDetailFile>>(request);
    }

    public async Task<List<RemedyTeam>> GetRemedyTeamsAsync(string login = null, CancellationToken token = default)
    {
      var request = new RestRequest($"remedy/teams");
      // The login is optional here but required in GetRemedySelectedTeamsAsync below. Both send it
      // as a query parameter.
      request.AddParameter("login", login);
      return await ExecuteAsync<List<RemedyTeam>>(request, token);
    }

    public Task<List<RemedyTeam>> GetRemedySelectedTeamsAsync(string login, CancellationToken token = default)
    {
      var request = new RestRequest($"remedy/selected-teams");
      request.AddParameter("login", login);
      return ExecuteAsync<List<RemedyTeam>>(request, token);
    }

    public Task<bool> MoveInHoldAsync(RemedyEntityType type, MoveInHoldRequest data, CancellationToken token = default)
    {
      // This is the only PUT in the class, and the hold request goes as its JSON body.
      var request = new RestRequest($"remedy/{type}/moveinhold", Method.Put);
      request.AddJsonBody(data);
      
      return ExecuteAsync(request, token);
    }

    public Task<bool> PostDetailsAsync(RemedyEntityType type, WorkDetailRequest workDetail, CancellationToken token = default)
    {
      var request = new RestRequest($"remedy/{type}/workdetails", Method.Post);
      request.AddJsonBody(workDetail);

      return ExecuteAsync(request, token);
    }

    public async Task<bool> Reject(RemedyEntityType type, ChangeStateToRejectRequest data)
    {
      var request = new RestRequest($"remedy/{type}/reject", Method.Post);
      request.AddJsonBody(data);
      return await ExecuteAsync(request);
    }

    public async Task<bool> RemapAsync(RemedyEntityType type, RemapRequest data, CancellationToken token = default)
    {
      var request = new RestRequest($"remedy/{type}/remap", Method.Post);
      request.AddJsonBody(data);
      return await ExecuteAsync(request, token);
    }

    /// <summary>
    /// Take reuses RemapRequest as its body, like RemapAsync, but posts to the take route and
    /// accepts no CancellationToken.
    /// </summary>
    public async Task<bool> TakeAsync(RemedyEntityType type, RemapRequest data)
    {
      var request = new RestRequest($"remedy/{type}/take", Method.Post);
      request.AddJsonBody(data);
      return await ExecuteAsync(request);
    }

    public Task<bool> ReturnAsync(RemedyEntityType type, ChangeStateToReturnRequest data, CancellationToken token = default)
    {
      var request = new RestRequest($"remedy/{type}/return", Method.Post);
      request.AddJsonBody(data);
      
      return ExecuteAsync(request, token);
    }

    public async Task<bool> Solve(RemedyEntityType type, ChangeStateToSolveRequest data)
    {
      var request = new RestRequest($"remedy/{type}/solve", Method.Post);
      request.AddJsonBody(data);
      return await ExecuteAsync(request);
    }

    public async Task<List<RemedyUser>> GetUsersInGroupAsync(string teamId, CancellationToken token = default)
    {
      var request = new RestRequest($"remedy/usersinteam");
      request.AddParameter("teamId", teamId);
      return await ExecuteAsync<List<RemedyUser>>(request, token);
    }

    public Task<List<WorkDetails>> GetWorkDetailsAsync(RemedyEntityType type, string id, CancellationToken token = default)
    {
      // Reading work details is a GET on the same path that PostDetailsAsync posts to. The id goes
      // in the query string instead of in a body.
      var request = new RestRequest($"remedy/{type}/workdetails");
      request.AddParameter("id", id);
      return ExecuteAsync<List<WorkDetails>>(request, token);
    }

    public async Task<WorkDetailFile> GetTaskFile(string id, int fileId)
    {
      var request = new RestRequest("remedy/task/file");
      request.AddParameter("id", id);
      request.AddParameter("fileId", fileId);
      return await ExecuteAsync<WorkDetailFile>(request);
    }

    public Task<bool> LockAsync(RemedyEntityType type, string id, string parentId)
    {
      // Locking posts id and parentId as form fields. CheckLockAsync below reads the blocker route
      // for one id and returns its body as a string.
      var request = new RestRequest($"remedy/{type}/lock", Method.Post);
      request.AddParameter("id", id);
      request.AddParameter("parentId", parentId);
      return ExecuteAsync(request);
    }

    public Task<string> CheckLockAsync(RemedyEntityType type, string id)
    {
      var request = new RestRequest($"remedy/{type}/{id}/blocker");
      
      return ExecuteAsync<string>(request);
    }
    
    public Task<RemedyActionAvailabilityCheckResponse> CheckActionAvailabilityAsync(RemedyEntityType type, string id, RemedyActionType action, CancellationToken token)
    {
      var request = new RestRequest($"remedy/{type}/{id}/actions/checkavailability");
      // The action enum is sent as a query parameter. The reply is deserialized into
      // RemedyActionAvailabilityCheckResponse, the same type that CheckWorkDetailsEditableAsync
      // returns.
      request.AddParameter("actionType", action, true);
      
      return ExecuteAsync<RemedyActionAvailabilityCheckResponse>(request, token);
    }

    public Task<RemedyActionAvailabilityCheckResponse> CheckWorkDetailsEditableAsync(RemedyEntityType type, string id, CancellationToken token)
    {
      var request = new RestRequest($"remedy/{type}/{id}/workdetails/availability");
      return ExecuteAsync<RemedyActionAvailabilityCheckResponse>(request, token);
    }
    
    public Task<IEnumerable<string>> GetIncidentRejectOptionsAsync(string id, CancellationToken token)
    {
      // The incident lookups below use fixed routes instead of the entity type. The status-reason
      // path is built on remedy/incident/, while the others use remedy/incidents/.
      var request = new RestRequest($"remedy/incidents/{id}/reject-options");
      
      return ExecuteAsync<IEnumerable<string>>(request, token);
    }
    
    public Task<IEnumerable<RemedyStatusReasonItemResponse>> GetStatusReasonsAsync(string id, CancellationToken token)
    {
      var request = new RestRequest($"remedy/incident/{id}/status-reason");
      
      return ExecuteAsync<IEnumerable<RemedyStatusReasonItemResponse>>(request, token);
    }

    public Task<IEnumerable<string>> GetIncorrectUserActionsAsync(CancellationToken token)
    {
      var request = new RestRequest("remedy/incidents/incorrect-user-actions");
      
      return ExecuteAsync<IEnumerable<string>>(request, token);
    }

    public Task<bool> CheckInGroupsOfUseAsync(string id, CancellationToken token)
    {
      // This GET returns the bool of the non-generic ExecuteAsync overload, not a deserialized
      // body. CheckAbilityViewIncidentAsync at the end works the same way.
      var request = new RestRequest($"remedy/incidents/{id}/groups-of-use/availability");
      
      return ExecuteAsync(request, token);
    }

    public Task<RemedyClassifierResponse> GetClassifierAsync(CancellationToken token)
    {
      var request = new RestRequest("remedy/incidents/classifier");
      
      return ExecuteAsync<RemedyClassifierResponse>(request, token);
    }

    public Task<IEnumerable<RemedyNotificationTemplateResponse>> GetSiebelNotificationTemplatesAsync(RemedyNotificationTemplateRequest data, CancellationToken token)
    {
      // The template request goes as the JSON body of a POST, and the reply is read as a list of
      // template responses.
      var request = new RestRequest("remedy/incidents/notification-templates", Method.Post);
      request.AddJsonBody(data);

      return ExecuteAsync<IEnumerable<RemedyNotificationTemplateResponse>>(request, token);
    }

    public Task<RemedyActualProductCauseResponse> GetActualProductCauseAsync(string id, CancellationToken token)
    {
      var request = new RestRequest($"remedy/incidents/product-causes/actual/{id}");

      return ExecuteAsync<RemedyActualProductCauseResponse>(request, token);
    }

    public Task<IEnumerable<RemedyProductCauseItemResponse>> SearchProductCausesAsync(string productName, CancellationToken token)
    {
      var request = new RestRequest("remedy/incidents/product-causes/search");
      // AddQueryParameter puts the product name in the query string on every request.
      request.AddQueryParameter("productName", productName);

      return ExecuteAsync<IEnumerable<RemedyProductCauseItemResponse>>(request, token);
    }

    public Task<bool> CheckAbilityViewIncidentAsync(string id, CancellationToken token)
    {
      var request = new RestRequest($"remedy/incidents/{id}/check-ability-view");
      
      return ExecuteAsync(request, token);
    }

  }
}
