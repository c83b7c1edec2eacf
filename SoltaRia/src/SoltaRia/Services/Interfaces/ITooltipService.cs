/*
 * Declares a tooltip toggle for a view, placed at the bottom by default, with optional action
 * text, colours and a dismiss callback.
 */
using SoltaRia.Definitions.Enums;
using System;
using Xamarin.Forms;

namespace SoltaRia.Services.Interfaces
{
    public interface ITooltipService
    {
        void Toggle(View view, string text, TooltipPosition position = TooltipPosition.Bottom, string? actionText = null, Color? backgroundColor = null, Color? textColor = null, Action<bool>? onDismiss = null);
    }
}
