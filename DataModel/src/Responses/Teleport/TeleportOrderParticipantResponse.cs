/*
 * Sender or receiver of a parcel, read from JSON with contact details; its Date feeds the order's
 * StartDate or FinishDate.
 */
using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport;

public class TeleportOrderParticipantResponse
{
    [JsonProperty("date")]
    public DateTime? Date { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("phone")]
    public string Phone { get; set; }

    [JsonProperty("dopAddPhone")]
    public string DopAddPhone { get; set; }

    [JsonProperty("email")]
    public string Email { get; set; }

    [JsonProperty("companyName")]
    public string CompanyName { get; set; }
}
