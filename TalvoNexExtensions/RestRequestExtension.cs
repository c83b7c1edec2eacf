using System.Collections.Generic;
using RestSharp;

namespace TalvoNex.Extensions
{
    public static class RestRequestExtension
    {
        #region -- Public methods --

        /// <summary>
        /// Adds one parameter with the same name per value ("?id=1&amp;id=2"), so the list is
        /// repeated rather than joined. A null or empty list adds nothing.
        /// </summary>
        public static RestRequest AddParameters(this RestRequest request, string name, IEnumerable<string> values)
        {
            if (values != null)
            {
                foreach (var value in values)
                {
                    request.AddParameter(name, value);
                }
            }

            return request;
        }

        #endregion
    }
}
