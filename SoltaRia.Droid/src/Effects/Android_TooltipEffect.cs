/*
 * Shows a tooltip next to the tapped native view of an element that carries a TooltipEffect.
 * Attaching subscribes to the view's Click event. Each tap builds a new ToolTipsManager, sets up a
 * tooltip from the effect's text, colors and position, shows it, and gives the effect a Dismiss
 * callback. Dismissal, whether reported by the library or triggered through that callback, removes
 * the effect from the element's Effects.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Com.Tomergoldst.Tooltips;
using TalvoNex.Extensions;
using SoltaRia.Effects;
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.Effects
{
    public class Android_TooltipEffect : PlatformEffect
    {
        /// <summary>
        /// Replaced on every tap, and OnDetached uses the latest one to dismiss a tooltip still
        /// anchored to the view.
        /// </summary>
        private ToolTipsManager _toolTipsManager;
        
        protected override void OnAttached()
        {
            // Falls back to Container when there is no Control, the same choice OnDetached and
            // OnTap make, so subscribing and unsubscribing target the same view.
            var control = Control ?? Container;
            if (control == null)
                return;
            control.Click += OnTap;
        }

        protected override void OnDetached()
        {
            var control = Control ?? Container;
            if (control == null)
                return;
            control.Click -= OnTap;
            _toolTipsManager?.FindAndDismiss(control);
        }

        private void OnTap(object sender, EventArgs e)
        {
            try
            {
                // The Forms-side effect is read again on every tap, so a change to its text,
                // colors or position made before the tap is picked up.
                if (Element?.Effects?.FirstOrDefault(x => x is TooltipEffect) is not TooltipEffect effect)
                    return;

                // The listener removes the effect from the element once the library reports the
                // tip as dismissed.
                _toolTipsManager = new ToolTipsManager(new TipListener(() => Element?.Effects?.Remove(effect)));
                var control = Control ?? Container;
                var rootView = control.RootView as ViewGroup;
                // Positions not listed here fall back to 0.
                var position = effect.Position switch
                {
                    TooltipPosition.Bottom => 1,
                    TooltipPosition.Left => 3,
                    TooltipPosition.Right => 4,
                    _ => 0
                };
                // The numeric position and align codes are passed to the library as they are, and
                // the text size is the shared AppFontSize value cast to int.
                var tooltip = new ToolTip.Builder(control.Context, control, rootView, effect.Text, position)
                    .SetAlign(1)
                    .SetBackgroundColor((int)effect.BackgroundColor.ToAndroid())
                    .SetTextColor((int)effect.TextColor.ToAndroid())
                    .SetTextSize((int)AppFontSize.BodySecondary)
                    .Build();
                var view = _toolTipsManager.Show(tooltip);
                // The bundled font is applied only when the view the library returns is a
                // TextView.
                if (view is TextView tooltipTextView)
                    tooltipTextView.Then(textView => textView.SetTypeface(Typeface.CreateFromAsset(textView.Context.Assets, "OBMENOCompact-Regular.otf"), TypefaceStyle.Normal));
                // Lets shared code close the tooltip without animation and remove the effect.
                effect.Dismiss = () =>
                {
                    _toolTipsManager?.Dismiss(view, false);
                    Element?.Effects?.Remove(effect);
                };
            }
            catch (Exception exception)
            {
                // Any failure while building or showing the tooltip is written to the console, and
                // the tap then has no effect.
                Console.WriteLine(exception);
            }
        }
        
        /// <summary>
        /// Bridges the library's Java listener interface to a .NET callback.
        /// </summary>
        private class TipListener : Java.Lang.Object, ToolTipsManager.ITipListener
        {
            private readonly Action _onDismissed;

            public TipListener(Action onDismissed)
            {
                _onDismissed = onDismissed;
            }

            public void OnTipDismissed(Android.Views.View p0, int p1, bool p2)
            {
                _onDismissed?.Invoke();
            }
        }
    }
}
