/*
 * Sort orders for the iDA idea list; its one member, ByLikes, has a Russian Description label.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.InternalDigitalAutomation
{
    /// <summary>
    /// Сортировка списка идей.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum IdaIdeaSortType
    {
        [Description("По количеству лайков")]
        ByLikes,
    }
}
