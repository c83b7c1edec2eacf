using System;
using System.Net.Http;

namespace SoltaRia.Definitions.Exceptions
{
    /// <summary>
    /// A failed HTTP request of the app, handled by IExceptionHandler like its other own errors.
    /// </summary>
    public class SoltaRiaHttpRequestException : HttpRequestException
    {
        public SoltaRiaHttpRequestException(string message)
            : base(message)
        { }

        public SoltaRiaHttpRequestException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
