// The servers' stand-in for the HelpDesk area (helpdesk/*): my requests, the template catalogue, saved requests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class HelpDeskApi : IArea
    {
        private static readonly object Lock = new object();
        private static List<JsonObject> _requests;

        public void Map(RouteGroupBuilder api)
        {
            var seed = Api.Seed("helpdesk");
            _requests = seed["requests"].AsArray().Select(r => r.DeepClone().AsObject()).ToList();
            var helpdesk = api.MapGroup("/helpdesk");

            #region -- Requests --

            // tabIndex: 0 open, 1 closed, 3 archived; the user's own requests, newest first.
            helpdesk.MapGet("/GetMyRequests", (HttpRequest request, int tabIndex) =>
            {
                var user = Api.User(request);
                if (user == null)
                    return Results.Unauthorized();
                lock (Lock)
                {
                    var mine = _requests.Where(r => (string)r["author"] == user.Login && (int)r["status"] == tabIndex)
                        .OrderByDescending(r => (string)r["created"])
                        .Select(r => Request(r, user)).ToArray();
                    return Results.Json(mine);
                }
            });

            #endregion
        }

        #region -- Helpers --

        private static JsonObject Request(JsonObject r, User user) => new JsonObject
        {
            ["Id"] = (long)r["id"],
            ["Guid"] = $"hd-{r["id"]}",
            ["Created"] = new JsonObject { ["DateTime"] = (string)r["created"] },
            ["Description"] = (string)r["description"],
            ["RDescriptionDetail"] = (string)r["rDescriptionDetail"],
            ["RemedyID"] = (string)r["remedyID"],
            ["Type"] = (long)r["type"],
            ["Status_Value"] = (long)r["status"],
            ["StatusName"] = (string)r["statusName"],
            ["IsAuthor"] = true,
            ["Author_AdLogin"] = user.Login,
            ["Author_Name"] = $"{user.LastName} {user.FirstName}",
            ["HasAttachments"] = false,
        };

        #endregion
    }
}
