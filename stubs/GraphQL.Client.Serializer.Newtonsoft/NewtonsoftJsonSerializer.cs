// Stand-in for the GraphQL.Client.Serializer.Newtonsoft package (not served here): GraphQL requests and responses through Newtonsoft.Json.
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GraphQL.Client.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GraphQL.Client.Serializer.Newtonsoft
{
    public class NewtonsoftJsonSerializer : IGraphQLJsonSerializer
    {
        #region -- Fields --

        private readonly JsonSerializer _serializer;

        #endregion

        /// <summary>
        /// The settings shape the variables and the "data" payload; the envelope names are fixed.
        /// </summary>
        public NewtonsoftJsonSerializer(JsonSerializerSettings jsonSerializerSettings)
        {
            _serializer = JsonSerializer.Create(jsonSerializerSettings ?? new JsonSerializerSettings());
        }

        #region -- IGraphQLJsonSerializer implementation --

        public string SerializeToString(GraphQLRequest request)
        {
            var body = new JObject
            {
                ["query"] = request.Query,
                ["variables"] = request.Variables == null ? JValue.CreateNull() : JToken.FromObject(request.Variables, _serializer),
                ["operationName"] = request.OperationName
            };
            return body.ToString(Formatting.None);
        }

        public async Task<GraphQLResponse<TResponse>> DeserializeFromUtf8StreamAsync<TResponse>(Stream stream, CancellationToken cancellationToken)
        {
            JObject body;
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            using (var jsonReader = new JsonTextReader(reader))
            {
                body = await JObject.LoadAsync(jsonReader, cancellationToken).ConfigureAwait(false);
            }

            var response = new GraphQLResponse<TResponse>();
            if (body["data"] is JToken data && data.Type != JTokenType.Null)
            {
                response.Data = data.ToObject<TResponse>(_serializer);
            }

            if (body["errors"] is JArray errors)
            {
                // This stub keeps only each error's message. The library's serializer reads the
                // whole error, with its locations, path and extensions, and it also reads the
                // response's extensions.
                response.Errors = errors.Select(e => new GraphQLError { Message = (string)e["message"] }).ToArray();
            }

            return response;
        }

        #endregion
    }
}
