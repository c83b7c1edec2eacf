using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using RestSharp;

namespace DataModel.Definitions.Extensions
{
    /// <summary>
    /// Adds enum query values as their serialized names instead of their plain names.
    /// </summary>
    public static class RestSharpExtensions
    {
        /// <summary>
        /// Sends the EnumMember value when present, otherwise the member name. A null enum adds
        /// nothing, and the trailing true asks RestSharp to encode the value.
        /// A null value leaves the request unchanged. A member without EnumMemberAttribute, or with
        /// a null Value, is sent under its member name.
        /// </summary>
        public static RestRequest AddQueryParameter(this RestRequest request, string name, Enum value)
        {
            if (value != null)
            {
                request.AddQueryParameter(name, GetAttribute<EnumMemberAttribute>(value)?.Value ?? value.ToString());
            }

            return request;
        }

        private static TAttribute GetAttribute<TAttribute>(Enum value)
            where TAttribute : Attribute
        {
            if (value == null)
            {
                return default;
            }

            // Single throws unless ToString gives exactly one declared member name. So values that
            // are not defined members, or combined flags, fail here.
            return value
                .GetType()
                .GetMember(value.ToString())
                .Single()
                .GetCustomAttribute<TAttribute>(false);
        }
    }
}
