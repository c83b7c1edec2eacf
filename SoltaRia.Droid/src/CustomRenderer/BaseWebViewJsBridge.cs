/*
 * Object exposed to page JavaScript whose invokeAction method forwards a string to its renderer's
 * ExtendedWebView. The renderer is held weakly, and each call is posted to the native WebView's
 * queue so the element is reached on the UI thread rather than on the WebView's JavaScript thread.
 */
using System;
using Android.Webkit;
using SoltaRia.ViewControls.Extended;
using Java.Interop;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BaseWebViewJsBridge : Java.Lang.Object
    {
        private readonly WeakReference<ExtendedWebViewRenderer> _renderer;

        public BaseWebViewJsBridge(ExtendedWebViewRenderer renderer)
        {
            _renderer = new WeakReference<ExtendedWebViewRenderer>(renderer);
        }

        [Android.Webkit.JavascriptInterface]
        [Export("invokeAction")]
        public void InvokeAction(string data)
        {
            // Calls are dropped once the renderer has been collected or its native view is gone.
            if (_renderer?.TryGetTarget(out var renderer) ?? false)
            {
                renderer?.Control?.Post(() => 
                {
                    if (renderer.Element is ExtendedWebView extendedWebView)
                    {
                        extendedWebView.InvokeAction(data);
                    }
                });
            }
        }
    }
}
