/*
 * Reads a push payload's data field whether it arrives as a JSON object or as a string holding
 * serialized JSON, and writes it back through the serializer as a normal dictionary.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace DataModel.Push
{
    /// <summary>
    /// Преобразователь JSON-данных в словарь.
    /// Необходим, так как могут приходить строковые значения, которые не корректно
    /// отработаются при стандартном преобразовании.
    /// </summary>
    public class PushStringDictionaryConverter : JsonConverter<Dictionary<string, string>>
    {
        public override Dictionary<string, string> ReadJson(
            JsonReader reader,
            Type objectType,
            Dictionary<string, string> existingValue,
            bool hasExistingValue,
            JsonSerializer serializer)
        {
            var token = JToken.Load(reader);
            if (token.Type == JTokenType.String)
            {
                // A string token is parsed a second time as JSON text, so the string value
                // {"a":"1"} becomes a dictionary with key a mapped to 1.
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(token.Value<string>());
            }

            // Object tokens and any other tokens are converted directly.
            return token.ToObject<Dictionary<string, string>>();
        }

        public override void WriteJson(
            JsonWriter writer,
            Dictionary<string, string> value,
            JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
