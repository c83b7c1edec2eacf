using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Hr
{
    /// <summary>
    /// HR-сервис, доступный пользователю; None (0) — сервис не распознан.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum HrServiceType
    {
        None,
        AskHr,
        HealthInsurance,
        SickLeave,
        PaySheet,
        NDFL,
        CertificateOfEmployment,
        CovidPCR,
        CovidAntibody,
        Shield,
    }
}
