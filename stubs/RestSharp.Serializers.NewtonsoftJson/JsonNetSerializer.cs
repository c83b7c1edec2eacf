// Stand-in for the RestSharp.Serializers.NewtonsoftJson package (served only for RestSharp 108): request bodies and responses as JSON through Newtonsoft.Json.
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace RestSharp.Serializers.NewtonsoftJson
{
    public class JsonNetSerializer : IRestSerializer, ISerializer, IDeserializer
    {
        #region -- Fields --

        private readonly JsonSerializerSettings _settings;

        #endregion

        /// <summary>
        /// Without settings, property names are written in camelCase unless a [JsonProperty] names them.
        /// </summary>
        public JsonNetSerializer(JsonSerializerSettings settings = null)
        {
            // Dictionary keys keep their case here, because CamelCaseNamingStrategy leaves them
            // alone by default. The package's default settings use
            // CamelCasePropertyNamesContractResolver, which camel-cases dictionary keys as well.
            _settings = settings ?? new JsonSerializerSettings
            {
                ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() }
            };
        }

        #region -- IRestSerializer implementation --

        public ISerializer Serializer => this;

        public IDeserializer Deserializer => this;

        public string[] AcceptedContentTypes => ContentType.JsonAccept;

        public SupportsContentType SupportsContentType
            => contentType => contentType.Value.IndexOf("json", System.StringComparison.OrdinalIgnoreCase) >= 0;

        public DataFormat DataFormat => DataFormat.Json;

        public string Serialize(Parameter parameter) => Serialize(parameter.Value);

        #endregion

        #region -- ISerializer implementation --

        public ContentType ContentType { get; set; } = ContentType.Json;

        public string Serialize(object obj) => obj == null ? null : JsonConvert.SerializeObject(obj, _settings);

        #endregion

        #region -- IDeserializer implementation --

        public T Deserialize<T>(RestResponse response)
            => string.IsNullOrEmpty(response.Content) ? default : JsonConvert.DeserializeObject<T>(response.Content, _settings);

        #endregion
    }
}
