/*
 * A page type that takes all its behavior from WebViewPage and adds nothing of its own.
 */
using SoltaRia.ViewModels.StaticPages;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.StaticPages
{
    public class StaticPagesPage : WebViewPage
    {
        /// <summary>
        /// The constructor is empty, so all setup happens in the base WebViewPage constructor.
        /// </summary>
        public StaticPagesPage()
        {
        }
    }
}
