/*
 * Deserializes JSON with Json.NET and reports problems as a false result instead of an exception.
 * A null or empty string fails at once, and DeserializeOrDefault wraps TryDeserializeObject.
 */
using Newtonsoft.Json;
using TalvoNex.Extensions;

namespace DataModel.Definitions.Extensions
{
    public static class JsonExtensions
    {
        public static bool TryDeserializeObject<TOut>(this string json, out TOut result)
        {
            result = default;

            if (json.IsNullOrEmpty())
            {
                return false;
            }

            var success = true;

            // Marking each error handled lets reading go on. MissingMemberHandling.Error makes a
            // JSON member with no matching property count as such an error.
            var settings = new JsonSerializerSettings
            {
                Error = (_, args) =>
                {
                    //ошибка при переборе элементов внутри массива не дает ошибку на весь массив
                    success = false;
                    args.ErrorContext.Handled = true;
                },
                MissingMemberHandling = MissingMemberHandling.Error
            };

            result = JsonConvert.DeserializeObject<TOut>(json, settings);

            return success;
        }

        public static TOut DeserializeOrDefault<TOut>(this string json)
        {
            // On failure this throws away any partly built result and returns default.
            return json.TryDeserializeObject<TOut>(out var result) ? result : default;
        }
    }
}
