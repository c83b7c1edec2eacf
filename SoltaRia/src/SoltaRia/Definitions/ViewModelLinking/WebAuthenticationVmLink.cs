using System;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Представляет информацию для отображения формы аутентификации пользователя
    /// </summary>
    /// <remarks>
    /// См. также: <seealso cref="ViewModels.Authentication.WebAuthenticationViewModel"/>
    /// </remarks>
    public class WebAuthenticationVmLink
    {
        /// <summary>
        /// Both strings are required; null throws, but an empty string is accepted.
        /// </summary>
        public WebAuthenticationVmLink(string url, string callback)
        {
            Url = url ?? throw new ArgumentNullException(nameof(url));
            Callback = callback ?? throw new ArgumentNullException(nameof(callback));
        } 
        public string Url { get; }
        public string Callback { get; }
    }
}
