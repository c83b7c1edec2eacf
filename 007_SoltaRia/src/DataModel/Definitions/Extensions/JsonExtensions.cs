using Newtonsoft.Json;
using TalvoNex.Extensions;

namespace DataModel.Definitions.Extensions
{
    public static class JsonExtensions
    {
        public static bool TryDeserializeObject<TOut>(this string json, out TOut result)
        {
            result = default;
            // Null or empty input returns false with a default result, without calling the
            // serializer.
            if (json.IsNullOrEmpty())
                return false;

            var success = true;

            // Errors are marked handled so deserialization continues, and the flag records that
            // one happened. The result may then be a partly filled object while the method returns
            // false.
            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
            {
                Error = (sender, args) =>
                {
                    //ошибка при переборе элементов внутри массива не дает ошибку на весь массив
                    success = false;
                    args.ErrorContext.Handled = true;
                },
                MissingMemberHandling = MissingMemberHandling.Error
            };

            result = JsonConvert.DeserializeObject<TOut>(json, jsonSerializerSettings);
            return success;
        }
        
        public static TOut DeserializeOrDefault<TOut>(this string json)
        {
            return json.TryDeserializeObject<TOut>(out var result) ? result : default;
        }
    }
}
