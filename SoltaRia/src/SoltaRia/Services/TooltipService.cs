/*
 * Forwards every tooltip request to the static TooltipEffect, so the tooltip state is held there
 * rather than in this class.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Effects;
using SoltaRia.Services.Interfaces;
using System;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    public class TooltipService : ITooltipService
    {
        /// <summary>
        /// Shows or hides a tooltip with no id by calling Toogle with a null id; DismissTooltip can
        /// only target tooltips shown with an id.
        /// </summary>
        public void Toggle(
            View view, 
            string text, 
            TooltipPosition position = TooltipPosition.Bottom,
            string? actionText = null,
            Color? backgroundColor = null,
            Color? textColor = null,
            Action<bool>? onDismiss = null) =>
            Toogle(null, view, text, position, actionText, backgroundColor, textColor, onDismiss);

        /// <summary>
        /// The optional id is what DismissTooltip later uses to close this one tooltip; onDismiss
        /// receives a bool from TooltipEffect.
        /// </summary>
        public void Toogle(
            string? id,
            View view,
            string text,
            TooltipPosition position = TooltipPosition.Bottom,
            string? actionText = null,
            Color? backgroundColor = null,
            Color? textColor = null,
            Action<bool>? onDismiss = null) =>
                 TooltipEffect.Toggle(id, view, text, position, actionText, backgroundColor, textColor, onDismiss);

        public void DismissAll() => TooltipEffect.DismissAll();

        public void DismissTooltip(string id) => TooltipEffect.DismissTooltip(id);
    }
}
