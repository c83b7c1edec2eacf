// Stand-in for the Xam.Plugin.HtmlLabel package (assembly HtmlLabel.Forms.Plugin, not served here): only the members this app uses.
using System;
using Xamarin.Forms;

namespace LabelHtml.Forms.Plugin.Abstractions
{
    /// <summary>
    /// A label whose Text is HTML. Off the phone the text and the link styling are held as given.
    /// Tapping a link (on a phone, or a host calling SendNavigating) raises Navigating, where a
    /// handler may cancel it.
    /// </summary>
    public class HtmlLabel : Label
    {
        public static readonly BindableProperty LinkColorProperty = BindableProperty.Create(
            nameof(LinkColor), typeof(Color), typeof(HtmlLabel), Color.Default);

        public static readonly BindableProperty UnderlineTextProperty = BindableProperty.Create(
            nameof(UnderlineText), typeof(bool), typeof(HtmlLabel), true);

        public Color LinkColor
        {
            get => (Color)GetValue(LinkColorProperty);
            set => SetValue(LinkColorProperty, value);
        }

        public bool UnderlineText
        {
            get => (bool)GetValue(UnderlineTextProperty);
            set => SetValue(UnderlineTextProperty, value);
        }

        public event EventHandler<WebNavigatingEventArgs> Navigating;

        /// <summary>
        /// Raises Navigating for a tapped link and tells whether a handler cancelled it.
        /// </summary>
        public bool SendNavigating(string url)
        {
            var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
            Navigating?.Invoke(this, args);
            return args.Cancel;
        }
    }
}
