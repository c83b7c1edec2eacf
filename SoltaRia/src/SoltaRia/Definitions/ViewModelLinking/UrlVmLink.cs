/*
 * Wraps a non-null URI and parses its query string once, at construction, into a name-value
 * collection that GetQueryValue reads.
 */
using System;
using System.Collections.Specialized;
using System.Web;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class UrlVmLink
    {
        public UrlVmLink(Uri url)
        {
            Url = url ?? throw new ArgumentNullException(nameof(url));
            // For "?id=5&id=7", Query holds id as "5,7", and Get returns null for a name that is
            // absent.
            Query = HttpUtility.ParseQueryString(Url.Query);
        }

        public Uri Url { get; }
        public NameValueCollection Query { get; }

        public string GetQueryValue(string name)
        {
            return Query?.Get(name);
        }
    }
}
