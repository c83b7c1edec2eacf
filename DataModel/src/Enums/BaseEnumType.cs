using Newtonsoft.Json;

namespace DataModel.Enums
{
    /// <summary>
    /// Базовый класс для типов, которые используются в качестве простых значащих типов
    /// </summary>
    public class BaseEnumType
    {
        /// <summary>
        /// Идентификатор типа, который используется в системных процессах
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
        /// <summary>
        /// Читаемое описание
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
