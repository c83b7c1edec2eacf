/*
 * Makes a BaseButton set to tail truncation render as a single line cut off with an ellipsis at
 * the end. The setting is applied when the element attaches and again when LineBreakMode changes;
 * other modes leave the native button untouched.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BaseButtonRenderer : ButtonRenderer
    {
        public BaseButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            
            // Property changes can arrive before the native button exists.
            if (Control == null)
            {
                return;
            }

            if (e.PropertyName == nameof(BaseButton.LineBreakMode))
            {
                // The property pattern unwraps the mode and is false when the element is not a
                // BaseButton.
                if ((Element as BaseButton)?.LineBreakMode is { } mode && mode == Xamarin.Forms.LineBreakMode.TailTruncation)
                {
                    Control.Ellipsize = Android.Text.TextUtils.TruncateAt.End;
                    Control.SetSingleLine(true);
                }
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);

            // Nothing is configured once the element has been detached.
            if (Element == null)
            {
                return;
            }
            
            if ((Element as BaseButton)?.LineBreakMode is { } mode && mode == Xamarin.Forms.LineBreakMode.TailTruncation)
            {
                Control.Ellipsize = Android.Text.TextUtils.TruncateAt.End;
                Control.SetSingleLine(true);
            }
        }
    }
}
