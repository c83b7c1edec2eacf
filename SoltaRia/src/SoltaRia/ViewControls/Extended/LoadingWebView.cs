/*
 * Adds two bindable switches, one for each scroll bar, to the shared web view base; the properties
 * only store the values. They change nothing on screen by themselves, so whatever draws the native
 * web view must read them.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A web view that reports IsPageLoaded and can hide its scroll bars.
    /// </summary>
    public class LoadingWebView : ExtendedWebView
    {
        /// <summary>
        /// Both switches default to true, so scroll bars stay on unless a page sets the switch to
        /// false.
        /// </summary>
        public static readonly BindableProperty HorizontalScrollBarEnabledProperty = BindableProperty.Create(
            nameof(HorizontalScrollBarEnabled), typeof(bool), typeof(LoadingWebView), true);

        public static readonly BindableProperty VerticalScrollBarEnabledProperty = BindableProperty.Create(
            nameof(VerticalScrollBarEnabled), typeof(bool), typeof(LoadingWebView), true);

        public bool HorizontalScrollBarEnabled
        {
            get => (bool)GetValue(HorizontalScrollBarEnabledProperty);
            set => SetValue(HorizontalScrollBarEnabledProperty, value);
        }

        public bool VerticalScrollBarEnabled
        {
            get => (bool)GetValue(VerticalScrollBarEnabledProperty);
            set => SetValue(VerticalScrollBarEnabledProperty, value);
        }
    }
}
