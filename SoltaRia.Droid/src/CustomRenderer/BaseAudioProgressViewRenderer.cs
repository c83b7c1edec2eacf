/*
 * Draws an audio progress bar with the platform slider and drives the native SeekBar position from
 * the control's Progress value. The position is written when the element attaches and again
 * whenever Progress changes. On API levels above 19 the thumb is also replaced with an XML
 * drawable and tinted.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BaseAudioProgressViewRenderer : SliderRenderer, Android.Widget.SeekBar.IOnSeekBarChangeListener
    {
        public BaseAudioProgressViewRenderer(Context context) : base(context)
        {
        }
        
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Slider> e)
        {
            base.OnElementChanged(e);
            UpdateProgess();
            // Applies on API 20 and later only; older devices keep the default thumb.
            if ((int) Android.OS.Build.VERSION.SdkInt > 19)
            {
                Control.SetThumb(Android.Graphics.Drawables.Drawable.CreateFromXml(Context.Resources,
                    Context.Resources.GetXml(Resource.Drawable.slider_thumb)));
                Control.ThumbTintMode = PorterDuff.Mode.SrcIn;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == BaseAudioProgressView.ProgressProperty.PropertyName)
            {
                UpdateProgess();
            }
        }
        
        private void UpdateProgess()
        {
            // Skips the update when the element is another slider type or the native view does not
            // exist yet.
            if (Element is BaseAudioProgressView baseAudioProgressView && Control != null)
            {
                // Maps Progress onto 0..1000 by its share of the Minimum..Maximum range,
                // truncating toward zero: Minimum 0, Maximum 200 and Progress 50 give 0.25 * 1000
                // = 250.
                Control.Progress = (int) ((baseAudioProgressView.Progress - baseAudioProgressView.Minimum) /
                (baseAudioProgressView.Maximum - baseAudioProgressView.Minimum) * 1000);
            }
        }
    }
}
