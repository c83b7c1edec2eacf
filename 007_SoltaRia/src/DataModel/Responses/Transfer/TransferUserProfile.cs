using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Модель профиля заказчика транспортной услуги
    /// </summary>
    public class TransferUserProfile
    {
        /// <summary>
        /// Profile of the transport customer with the vendors and tariffs open to them.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Логин
        /// </summary>
        [JsonProperty("username")]
        public string UserLogin { get; set; }

        /// <summary>
        /// Имя и фамилия
        /// </summary>
        [JsonProperty("fullname")]
        public string FullName { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        [JsonProperty("position")]
        public string JobPosition { get; set; }

        [JsonProperty("vendors")]
        public IEnumerable<TransferVendor> Vendors { get; set; }
    }

    /// <summary>
    /// Vendor open to the user, with its tariffs.
    /// </summary>
    public class TransferVendor
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }

        /// <summary>
        /// Typed short names are nullable so unknown values can be left empty.
        /// </summary>
        [JsonProperty("name_short")]
        public TransferVendorNameType? NameShort { get; set; }

       /// <summary>
       /// Kind of vendor; null when not sent.
       /// </summary>
       [JsonProperty("kind")]
        public TransferVendorKindType? Kind { get; set; }

        [JsonProperty("tariffs")]
        public IEnumerable<TransferVendorTariff> Tariffs { get; set; }
    }

    /// <summary>
    /// Подробное описание тарифа поставщика 
    /// </summary>
    public class TransferVendorTariff
    {
        /// <summary>
        /// Tariff id to send as TariffId in an order.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("name_short")]
        public TransferVendorTariffType? NameShort { get; set; }
    }

    /// <summary>
    /// Модель возможной конфигурации машины
    /// </summary>
    public class TransferConfiguration
    {
        /// <summary>
        /// Passenger limit and waiting times per route point for this car setup.
        /// </summary>
        [JsonProperty("maxPassengers")]
        public int? MaxPassengers { get; set; }
        
        /// <summary>
        /// Waiting options arrive as TimeSpan values per point.
        /// </summary>
        [JsonProperty("waitingOptions")]
        public IEnumerable<System.TimeSpan> WaypointWaitingOptions { get; set; }
        
        [JsonProperty("transportations")]
        public IEnumerable<TransferTransportation> Transportations { get; set; }
    }

    /// <summary>
    /// Модель типа авто
    /// </summary>
    public class TransferTransportation
    {
        /// <summary>
        /// Car type value with its display name.
        /// </summary>
        [JsonProperty("type")]
        public TransferTransportationType Type { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Модель сохраненного маршрута заказчика
    /// </summary>
    public class TransferRoute
    {
        /// <summary>
        /// Saved route; id is null until saved.
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("route")]
        public TransferRoutePoint[] Route { get; set; }
    }
}
