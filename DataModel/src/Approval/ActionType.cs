/*
 * Kinds of approval action; reading and writing them as JSON goes through NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Approval
{
    /// <summary>
    /// Вид действия согласования.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ActionType
    {
        Simple,
        TextBox,
        Files,
    }
}
