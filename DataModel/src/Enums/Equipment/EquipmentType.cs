/*
 * Kinds of equipment, each with a Russian Description label; JSON conversion goes through
 * NullableEnumConverter.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Equipment
{
    /// <summary>
    /// Вид оборудования.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum EquipmentType
    {
        /// <summary>
        /// Members take implicit values in declaration order, so ThinClient is 0 and Phone is 4.
        /// </summary>
        [Description("Тонкий клиент")]
        ThinClient,

        [Description("Ноутбук")]
        Laptop,

        [Description("Монитор")]
        Monitor,

        [Description("Компьютер")]
        Pc,

        [Description("Телефон")]
        Phone,
    }
}
