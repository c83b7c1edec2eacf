using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Tariff; NameShort is nullable, so a missing short name stays null.
    /// </summary>
    public class TransferVendorTariff
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("name_short")]
        public TransferVendorTariffType? NameShort { get; set; }
    }
}
