/*
 * Two HR operation kinds, read and written in JSON through NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Requests.HR
{
    /// <summary>
    /// Вид операции HR.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum OperationTypeEnum
    {
        /// <summary>
        /// Value 0, so an unset field reads as PaySheet.
        /// </summary>
        PaySheet,
        Eln,
    }
}
