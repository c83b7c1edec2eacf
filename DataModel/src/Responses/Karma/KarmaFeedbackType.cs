using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Responses.Karma
{
    /// <summary>
    /// Вид отзыва кармы: благодарность или пожелание.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum KarmaFeedbackType
    {
        Gratitude,
        Wishes,
    }
}
