/*
 * Removes the native entry's background and adds sentence capitalization to its input type. The
 * flag is added on attach and again whenever IsPassword or Keyboard changes, after the base
 * renderer has handled that change.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BaseEntryRenderer : EntryRenderer
    {
        public BaseEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);

            // A detach or a missing native view leaves nothing to configure.
            if (e.NewElement == null || Control == null)
            {
                return;
            }

            Control.Background = null;

            UpdateInputType();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Xamarin.Forms.Entry.IsPasswordProperty.PropertyName ||
                e.PropertyName == Xamarin.Forms.InputView.KeyboardProperty.PropertyName)
            {
                UpdateInputType();
            }
        }

        private void UpdateInputType()
        {
            // OR-ing keeps the existing input class and flags, such as a password variation, and
            // only adds capitalization.
            Control.InputType = Control.InputType | InputTypes.TextFlagCapSentences;
        }
    }
}
