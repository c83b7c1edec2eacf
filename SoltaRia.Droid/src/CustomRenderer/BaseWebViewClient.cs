/*
 * Extends the Forms web view client so that a callback supplied by the caller runs after each page
 * finishes loading. The base handling runs first, and then the callback receives the native
 * WebView.
 */
using Android.Runtime;
using Android.Webkit;
using System;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BaseWebViewClient : FormsWebViewClient
    {
        private readonly Action<WebView> _pageLoadingFinished;
        
        public BaseWebViewClient(ExtendedWebViewRenderer renderer, Action<WebView> pageLoadingFinished) : base(renderer)
        {
            _pageLoadingFinished = pageLoadingFinished;
        }
        
        /// <summary>
        /// The callback stays null when the object is created through this constructor, which is
        /// why OnPageFinished invokes it with a null-conditional call.
        /// </summary>
        protected BaseWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        
        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            _pageLoadingFinished?.Invoke(view);
        }
    }
}
