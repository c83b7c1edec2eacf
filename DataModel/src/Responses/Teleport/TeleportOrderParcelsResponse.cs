/*
 * One parcel of a Teleport order: sender and receiver, start and end locations, its goods, and a
 * return documents flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport;

/// <summary>
/// Мебель
/// </summary>
public class TeleportOrderParcelsResponse
{
    [JsonProperty("parcelId")]
    public string ParcelId { get; set; }

    [JsonProperty("participantFrom")]
    public TeleportOrderParticipantResponse ParticipantFrom { get; set; }

    [JsonProperty("participantTo")]
    public TeleportOrderParticipantResponse ParticipantTo { get; set; }

    [JsonProperty("goods")]
    public IEnumerable<TeleportOrderGoodsResponse> Goods { get; set; }

    [JsonProperty("geoPointFrom")]
    public TeleportOrderGeoPointResponse GeoPointFrom { get; set; }

    [JsonProperty("geoPointTo")]
    public TeleportOrderGeoPointResponse GeoPointTo { get; set; }

    /// <summary>
    /// Uses the snake_case key "return_documents", unlike the camelCase keys elsewhere in this
    /// class. It is null when absent, which the order's ReturnDocuments counts as false.
    /// </summary>
    [JsonProperty("return_documents")]
    public bool? ReturnDocuments { get; set; }
}
