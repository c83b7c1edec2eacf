/*
 * Categories of care under the health insurance policy, each with a Russian Description label. An
 * institution's Categories can hold any number of them, and JSON uses NullableEnumConverter.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Responses.HR
{
    /// <summary>
    /// Категория медицинской помощи по ДМС.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum HealthInsuranceMedicalCategoryType
    {
        [Description("Поликлиника")]
        Polyclinic,

        [Description("Стоматология")]
        Dental,

        [Description("Скорая помощь")]
        Emergency,
    }
}
