/*
 * Shows tooltips as effects attached to views and keeps every live one in a static list, so
 * tooltips can be closed by id or all at once. Toggle works per view and id. A repeat call with
 * the same id closes the existing tooltip instead of adding another. Each new effect gets an
 * OnDismiss closure that runs the caller's callback and then detaches the effect from both the
 * view and the list. DismissAll and DismissTooltip call Dismiss, not OnDismiss, so they only reach
 * effects whose Dismiss has been assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.Effects
{
    public partial class TooltipEffect : RoutingEffect
    {
        public TooltipEffect() : base("Xamarin.TooltipEffect")
        {
        }

        /// <summary>
        /// Shared by all instances. An entry leaves only when its OnDismiss closure runs.
        /// </summary>
        private static readonly IList<TooltipEffect> Effects = new List<TooltipEffect>();
        public string Id { get; set; }
        public string Text { get; set; }
        public string ActionText { get; set; }
        public TooltipPosition Position { get; set; }
        public string FontFamily { get; set; }
        public Color BackgroundColor { get; set; }
        public Color TextColor { get; set; }
        public Action<bool> OnDismiss { get; set; }
        public Action Dismiss { get; set; }

        public static void Toggle(
            string id,
            View view,
            string text,
            TooltipPosition position = TooltipPosition.Bottom,
            string actionText = default,
            Color? backgroundColor = default,
            Color? textColor = default,
            Action<bool> onDismiss = default)
        {
            // Example: a second Toggle("a", view, …) finds the effect with Id "a" and invokes
            // OnDismiss(true). That removes it, so the call acts as a close.
            if (view.Effects.FirstOrDefault(x => x is TooltipEffect existingEffect && existingEffect.Id == id) is TooltipEffect effect1)
            {
                effect1.OnDismiss?.Invoke(true);
                return;
            }

            // Null colours fall back to AppColor.BlackPearl for the background and AppColor.White
            // for the text.
            var effect = new TooltipEffect()
            {
                Id = id,
                Text = text,
                Position = position,
                BackgroundColor = backgroundColor ?? AppColor.BlackPearl,
                TextColor = textColor ?? AppColor.White,
                ActionText = actionText
            };
            // The closure captures this view and this effect, so removal hits the right pair. The
            // caller's callback runs first and receives the userDismiss flag unchanged.
            effect.OnDismiss = userDismiss =>
            {
                onDismiss?.Invoke(userDismiss);
                view.Effects.Remove(effect);
                Effects.Remove(effect);
            };
            view.Effects.Add(effect);
            Effects.Add(effect);
        }

        public static void DismissAll()
        {
            // Each Dismiss call is wrapped so that an exception it throws is written to the
            // console rather than propagated.
            Effects.ForEach(effect => 
            {
                try
                {
                    effect.Dismiss?.Invoke();
                }
                catch (Exception exception)
                {
                    Console.WriteLine(exception);
                }
            });
        }

        public static void DismissTooltip(string id)
        {
            // Looks up the first registered effect with this id across all views. If there is no
            // match, or Dismiss is unassigned, nothing happens.
            Effects.FirstOrDefault(x => x.Id == id)?.Dismiss?.Invoke();
        }
    }
}
