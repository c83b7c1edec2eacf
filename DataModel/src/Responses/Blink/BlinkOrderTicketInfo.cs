using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink;

/// <summary>
/// Информация о билете
/// </summary>
public class BlinkOrderTicketInfo
{
    /// <summary>
    /// Перевозчик
    /// </summary>
    [JsonProperty("carrier")]
    public string Carrier { get; set; }

    /// <summary>
    /// Older combined number; FlightNumber and TrainNumber carry the split values.
    /// Номер рейса/поезда (устаревшее, для обратной совместимости)
    /// </summary>
    [Obsolete("For backward compatibility")]
    [JsonProperty("flight_number")]
    public string FlightOrTrainNumber { get; set; }

    /// <summary>
    /// Номер рейса
    /// </summary>
    [JsonProperty("flight_num")]
    public string FlightNumber { get; set; }

    /// <summary>
    /// Номер поезда
    /// </summary>
    [JsonProperty("train_num")]
    public string TrainNumber { get; set; }

    /// <summary>
    /// Дата и время отправления
    /// </summary>
    [JsonProperty("departure_date")]
    public DateTime? DepartureDate { get; set; }

    /// <summary>
    /// Дата и время прибытия
    /// </summary>
    [JsonProperty("arrival_date")]
    public DateTime? ArrivalDate { get; set; }

    /// <summary>
    /// Комментарий
    /// </summary>
    [JsonProperty("comment")]
    public string Comment { get; set; }

    /// <summary>
    /// Price stays a string, so no numeric parsing or currency handling happens here.
    /// Цена
    /// </summary>
    [JsonProperty("price")]
    public string Price { get; set; }

    /// <summary>
    /// Нужен ли багаж
    /// </summary>
    [JsonProperty("need_baggage")]
    public bool? NeedBaggage { get; set; }

    /// <summary>
    /// Класс сервиса
    /// </summary>
    [JsonProperty("transport_class")]
    public string TransportClass { get; set; }
}
