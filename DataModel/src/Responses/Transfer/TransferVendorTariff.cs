using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Подробное описание тарифа поставщика
    /// Tariff; NameShort is nullable, so a missing short name stays null.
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
}
