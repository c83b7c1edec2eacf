// Stand-in for the RestSharp.Serializers.NewtonsoftJson package (served only for RestSharp 108): plugs the Newtonsoft serializer into a RestClient.
using Newtonsoft.Json;

namespace RestSharp.Serializers.NewtonsoftJson
{
    public static class SerializerConfigExtensions
    {
        /// <summary>
        /// For <c>new RestClient(options, configureSerialization: s => s.UseNewtonsoftJson())</c>.
        /// </summary>
        public static SerializerConfig UseNewtonsoftJson(this SerializerConfig config, JsonSerializerSettings settings = null)
            => config.UseSerializer(() => new JsonNetSerializer(settings));
    }
}
