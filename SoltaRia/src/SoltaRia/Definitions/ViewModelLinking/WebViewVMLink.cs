using System;
using Xamarin.Forms;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Представляет информацию для отображения страниц с веб-контенктом
    /// </summary>
    /// <remarks>
    /// См. также: <seealso cref="ViewModels.Common.WebViewViewModel"/>
    /// </remarks>
    public class WebViewVMLink
    {
        /// <summary>
        /// Source is required; content scaling is off by default.
        /// </summary>
        public WebViewVMLink(WebViewSource webViewSource, bool isScaleContentToFit = false)
        {
            Source = webViewSource ?? throw new ArgumentNullException(nameof(webViewSource), "Web view source must not be null");
            IsScaleContentToFit = isScaleContentToFit;
        }

        /// <summary>
        /// Optional; it can be set after construction or left null.
        /// </summary>
        public string Title { get; set; }

        public WebViewSource Source { get; }

        public bool IsScaleContentToFit { get; }
    }
}
