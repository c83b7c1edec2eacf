/*
 * Tunes the native multi-line editor: transparent background, an over-scroll effect on every
 * scroll, scrollbars drawn inside the padding, and sentence capitalization. It also adds a touch
 * listener that lets the editor scroll its own text inside a scrolling parent. Capitalization is
 * applied on attach and again after each Keyboard change, and the scrollbar is reset each time the
 * view is attached to a window.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BaseEditorRenderer : EditorRenderer
    {
        public BaseEditorRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Editor> e)
        {
            base.OnElementChanged(e);
            
            // A detach or a missing native view leaves nothing to configure.
            if (e.NewElement == null || Control == null)
            {
                return;
            }

            Control.SetBackgroundColor(Color.Transparent);
            Control.OverScrollMode = OverScrollMode.Always;
            Control.ScrollBarStyle = ScrollbarStyles.InsideInset;
            Control.SetOnTouchListener(new EditorTouchListener());

            UpdateInputType();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Xamarin.Forms.InputView.KeyboardProperty.PropertyName)
            {
                UpdateInputType();
            }
        }
        
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            
            /* Сброс состояния ScrollBar вертикальной прокрутки. Фиксирует баг, когда ScrollBar вертикальной прокрутки
             * становится невидимым до одиночного прикосновения к Editor. */
            Control.Enabled = false;
            Control.Enabled = true;
        }

        private void UpdateInputType()
        {
            // OR-ing adds the capitalize-sentences flag and keeps the class and other flags
            // already set for the current keyboard.
            Control.InputType = Control.InputType | InputTypes.TextFlagCapSentences;
        }

        /// <summary>
        /// Touch listener that stops ancestors from intercepting drags while the editor has focus,
        /// and lets them intercept again once the finger lifts.
        /// </summary>
        private class EditorTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            public bool OnTouch(View v, MotionEvent e)
            {
                // An unfocused editor leaves touches to its parent, so a drag there can still
                // scroll the page.
                if (!v.IsFocused)
                {
                    return false;
                }

                v.Parent?.RequestDisallowInterceptTouchEvent(true);
                // ActionMasked strips the pointer-index bits, so the AND matches a plain up event.
                if ((e.Action & e.ActionMasked) == MotionEventActions.Up)
                {
                    v.Parent?.RequestDisallowInterceptTouchEvent(false);
                }

                // Returning false lets the EditText still handle the touch itself.
                return false;
            }
        }
    }
}
