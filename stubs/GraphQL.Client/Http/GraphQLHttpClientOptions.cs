// Stand-in for the GraphQL.Client package (not served here): where and through which handler requests go.
using System;
using System.Net.Http;

namespace GraphQL.Client.Http
{
    public class GraphQLHttpClientOptions
    {
        public Uri EndPoint { get; set; }

        /// <summary>
        /// A plain HttpClientHandler when not set.
        /// </summary>
        public HttpMessageHandler HttpMessageHandler { get; set; }
    }
}
