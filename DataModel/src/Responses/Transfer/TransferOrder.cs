using DataModel.Definitions.Interfaces;
using DataModel.Enums.Transfer;
using Newtonsoft.Json;
using System;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Transfer order, shown as a calendar event through IEvent.
    /// Модель заявки на трансфер
    /// </summary>
    public class TransferOrder : IEvent
    {
        /// <summary>
        /// Nullable so a new unsaved order has no id.
        /// Id заявки или null
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }

        /// <summary>
        /// Readable order number, separate from the numeric id.
        /// Номер заявки или null
        /// </summary>
        [JsonProperty("human_id")]
        public string HumanId { get; set; }

        /// <summary>
        /// Максимальное количество пассажиров разрешенное для создания заявок
        /// </summary>
        [JsonProperty("max_allowed_passengers")]
        public int? MaxAllowedPassengers { get; set; }

        /// <summary>
        /// Логин пользователя, который подал заявку или null
        /// </summary>
        [JsonProperty("created_by_employee_login")]
        public string CreatedByEmployeeLogin { get; set; }

        /// <summary>
        /// Login the order is placed for, which can differ from its creator.
        /// Логин сотрудника, от которого была подана заявка или null
        /// </summary>
        [JsonProperty("ordered_as_employee_login")]
        public string OrderedAsEmployeeLogin { get; set; }

        /// <summary>
        /// Should not exceed MaxAllowedPassengers.
        /// Количество выбранных пассажиров или null.
        /// Количество выбранных пассажиров может отличаться от количества Passengers
        /// для многоместных заявок
        /// </summary>
        [JsonProperty("passenger_count")]
        public int? PassengersCount { get; set; }

        /// <summary>
        /// Vendor details; may be null before one is assigned.
        /// </summary>
        [JsonProperty("vendor")]
        public TransferOrderVendor Vendor { get; set; }

        /// <summary>
        /// Дата создания заявки в случае, если заявка была успешно опубликована
        /// </summary>
        [JsonProperty("created")]
        public DateTime? Created { get; set; }

        /// <summary>
        /// Ожидаемое время подачи в текущей временной зоне
        /// </summary>
        [JsonProperty("expected_start")]
        public DateTime? ExpectedStart { get; set; }

        /// <summary>
        /// Ожидаемое время завершения в текущей временной зоне
        /// </summary>
        [JsonProperty("expected_finish")]
        public DateTime? ExpectedFinish { get; set; }

        /// <summary>
        /// Time of the latest change, if any.
        /// </summary>
        [JsonProperty("last_update")]
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Текущий статус заявки
        /// </summary>
        [JsonProperty("status")]
        public TransferOrderStatus Status { get; set; }

        /// <summary>
        /// Ordered route points, from start to destination.
        /// Маршрут
        /// </summary>
        [JsonProperty("route")]
        public TransferRoutePoint[] Route { get; set; }

        /// <summary>
        /// Estimated cost as text.
        /// </summary>
        [JsonProperty("cost")]
        public TransferOrderCost Cost { get; set; }

        /// <summary>
        /// JSON name is freight, the property IsFreight.
        /// True marks the order as freight instead of passengers.
        /// </summary>
        [JsonProperty("freight")]
        public bool IsFreight { get; set; }

        [JsonProperty("transportation_type")]
        public TransferTransportationType? TransportationType { get; set; }

        [JsonProperty("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Vendor and tariff ids are sent when ordering; Vendor holds the returned details.
        /// Id компании доставки
        /// </summary>
        [JsonProperty("vendor_id")]
        public int? VendorId { get; set; }

        /// <summary>
        /// Tariff chosen for the order, if any.
        /// </summary>
        [JsonProperty("tariff_id")]
        public int? TariffId { get; set; }

        /// <summary>
        /// Null when no time type was specified.
        /// </summary>
        [JsonProperty("specified_time_type")]
        public TransferSpecifiedTimeType? SpecifiedTimeType { get; set; }

        /// <summary>
        /// Action to apply, or null when there is none.
        /// </summary>
        [JsonProperty("action")]
        public TransferOrderAction? Action { get; set; }

        /// <summary>
        /// Calendar start is the expected start; the end stays open since ExpectedFinish is not
        /// used.
        /// IEvent start maps to the expected pickup time, so it is null when that is unknown.
        /// </summary>
        public DateTime? Start => ExpectedStart;

        /// <summary>
        /// Always null, so as an event an order has no end even when ExpectedFinish is set.
        /// </summary>
        public DateTime? End => null;
    }
}
