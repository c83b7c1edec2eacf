/*
 * Presents an easter egg in a WebView. The constructor builds an inline HTML source or a URL
 * source from the content type, using Item.Content as the markup or the address. It also keeps the
 * navigating command, callback command and pre-navigation handler that the view binds to.
 */
using System;
using System.Windows.Input;
using SoltaRia.Definitions.DalModels;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.EasterEggs
{
    /// <summary>
    /// ViewModel элемента пасхалки для отображения содержимого HTML в WebView
    /// </summary>
    public class HtmlEasterEggItemViewModel : BaseEasterEggItemViewModel
    {
        public HtmlEasterEggItemViewModel(EasterEggDalModel easterEggDalModel,
            ICommand webViewNavigatingCommand,
            ICommand callbackCommand = null,
            Action<WebNavigatingEventArgs> onBeforeNavigating = null) : base(easterEggDalModel)
        {
            WebViewNavigatingCommand = webViewNavigatingCommand;
            // The callback command and pre-navigation handler are optional and stay null when
            // omitted.
            CallbackCommand = callbackCommand;
            OnBeforeNavigating = onBeforeNavigating;

            // Any other content type throws NotSupportedException, so only Html and Url eggs can
            // be built here.
            Source = Item.ContentTypeEnum switch
            {
                DataModel.Enums.EasterEggs.EasterEggContentType.Html => new HtmlWebViewSource { Html = Item.Content },
                DataModel.Enums.EasterEggs.EasterEggContentType.Url => new UrlWebViewSource { Url = Item.Content },

                _ => throw new NotSupportedException()
            };
        }

        public WebViewSource Source { get; }

        public ICommand WebViewNavigatingCommand { get; }
        public ICommand CallbackCommand { get; }
        public Action<WebNavigatingEventArgs> OnBeforeNavigating { get; }
    }
}
