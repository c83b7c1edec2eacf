/*
 * Group a product attribute belongs to, text info or user info; JSON uses NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Responses.PpInfo
{
    /// <summary>
    /// Группа атрибута продукта.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum PpInfoProductAttributeGroupType
    {
        TextInfo,
        UserInfo,
    }
}
