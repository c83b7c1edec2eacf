/*
 * Two JSON flags: whether the current user has access, and whether that access is view-only.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport;

public class TeleportCurrentUserAccessInfoResponse
{
    [JsonProperty("hasAccess")]
    public bool HasAccess { get; set; }

    [JsonProperty("canOnlyView")]
    public bool CanOnlyView { get; set; }
}
