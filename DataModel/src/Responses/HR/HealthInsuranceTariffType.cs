using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Responses.HR
{
    /// <summary>
    /// Tariff of the health insurance policy. No caller names a member, so none are listed yet;
    /// a value the enum does not know reads as null.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum HealthInsuranceTariffType
    {
    }
}
