using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    /// <summary>
    /// Stories' and easter eggs' web view: media start without a tap, and a jsBridge object lets page
    /// script hand its callbacks to the element (jsBridge.invokeAction).
    /// </summary>
    public class AutoPlayWebViewRenderer : ExtendedWebViewRenderer
    {
        public AutoPlayWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            if (Control?.Settings != null)
            {
                Control.Settings.MediaPlaybackRequiresUserGesture = false;
            }

            // The bridge is removed for the old element and added for the new one, so the page
            // sees one object named jsBridge.
            if (e.OldElement != null)
            {
                Control?.RemoveJavascriptInterface("jsBridge");
            }

            if (e.NewElement != null)
            {
                Control?.AddJavascriptInterface(new BaseWebViewJsBridge(this), "jsBridge");
            }
        }
    }
}
