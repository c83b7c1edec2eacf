using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink;

/// <summary>
/// Детали билета
/// </summary>
public class BlinkOrderTicket
{
    /// <summary>
    /// Информация о билете
    /// </summary>
    [JsonProperty("info")]
    public BlinkOrderTicketInfo Info { get; set; }
}
