using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using RestSharp;

namespace DataModel.Definitions.Extensions
{
    public static class RestSharpExtensions
    {
        /// <summary>
        /// Sends the EnumMember value when present, otherwise the member name. A null enum adds
        /// nothing, and the trailing true asks RestSharp to encode the value.
        /// </summary>
        public static RestRequest AddQueryParameter(this RestRequest request, string name, Enum value)
        {
            if (value == null)
                return request;

            var attributes = GetAttribute<EnumMemberAttribute>(value);

            RestRequestExtensions.AddQueryParameter(request, name, attributes?.Value ?? value.ToString(), true);

            return request;
        }

        private static TAttribute GetAttribute<TAttribute>(Enum value)
            where TAttribute : Attribute
        {
            if (value == null)
                return default;

            return value
                .GetType()
                .GetMember(value.ToString())
                .Single()
                .GetCustomAttribute<TAttribute>(false);
        }
    }
}
