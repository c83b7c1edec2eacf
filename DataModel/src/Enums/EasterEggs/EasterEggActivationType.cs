/*
 * How an easter egg activates; None is declared first, so it is 0, an unset field's value.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.EasterEggs
{
    /// <summary>
    /// Способ активации пасхалки.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum EasterEggActivationType
    {
        None,
        Shake,
    }
}
