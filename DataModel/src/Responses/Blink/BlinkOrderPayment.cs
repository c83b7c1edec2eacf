using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink;

/// <summary>
/// Информация о платеже
/// </summary>
public class BlinkOrderPayment
{
    /// <summary>
    /// Детали билета
    /// </summary>
    [JsonProperty("ticket")]
    public BlinkOrderTicket Ticket { get; set; }

    /// <summary>
    /// Тип транспорта
    /// </summary>
    [JsonProperty("transport_type")]
    public BlinkTransportType? TransportType { get; set; }

    /// <summary>
    /// Название транспорта
    /// </summary>
    [JsonProperty("transport_name")]
    public string TransportName { get; set; }

    /// <summary>
    /// Тип платежа
    /// </summary>
    [JsonProperty("type")]
    public BlinkOrderPaymentType? PaymentType { get; set; }

    /// <summary>
    /// Ожидаются ли билеты
    /// </summary>
    [JsonProperty("tickets_expected")]
    public bool? IsTicketsExpected { get; set; }
}
