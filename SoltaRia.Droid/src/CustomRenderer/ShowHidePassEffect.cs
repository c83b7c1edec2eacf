/*
 * Adds a show/hide toggle to a password field. Attaching the effect puts a closed-eye icon at the
 * end of the EditText and installs a touch listener. A tap on that icon switches between masked
 * and plain text and swaps the icon to match. Detaching does nothing, so the icon and listener
 * stay in place.
 */
using Android.Graphics;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using SoltaRia.Droid.CustomRenderer;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

namespace SoltaRia.Droid.CustomRenderer
{
    public class ShowHidePassEffect : Xamarin.Forms.Platform.Android.PlatformEffect
    {
        protected override void OnAttached()
        {
            ConfigureControl();
        }
        
        protected override void OnDetached()
        {
        }

        private void ConfigureControl()
        {
            // The effect expects an EditText control; other controls throw here.
            var editText = (EditText) Control;
            editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0,
                Resource.Drawable.ic_close_eye, 0);
            // Replaces any touch listener already set on the field.
            editText.SetOnTouchListener(new OnDrawableTouchListener());
        }
    }

    /// <summary>
    /// With a 600-pixel-wide field and a 48-pixel icon, a lift at x of 552 or more counts as a tap
    /// on the icon.
    /// </summary>
    public class OnDrawableTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            if (v is EditText && e.Action == MotionEventActions.Up)
            {
                var editText = (EditText)v;
                // A lift counts as a tap on the icon only when the view-relative X lies within the icon's
                // width of the right edge. Index 2 is the right-side drawable.
                if (e.GetX() >= editText.Width - editText.GetCompoundDrawables()[2].Bounds.Width())
                {
                    // A null transformation means the text is currently shown plain, so the tap
                    // masks it again and shows the closed eye.
                    if (editText.TransformationMethod == null)
                    {
                        editText.TransformationMethod= PasswordTransformationMethod.Instance;
                        editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0,
                            Resource.Drawable.ic_close_eye, 0);
                    }
                    else
                    {
                        editText.TransformationMethod= null;
                        editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0,
                            Resource.Drawable.ic_eye, 0);
                    }
                    // Returning true consumes the icon tap; every other touch returns false and
                    // reaches the EditText as usual.
                    return true;
                }
                
            }
            return false;
        }

    }
}
