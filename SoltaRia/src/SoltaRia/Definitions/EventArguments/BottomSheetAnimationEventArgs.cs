using System;
using Xamarin.Forms;

namespace SoltaRia.Definitions.EventArguments
{
    /// <summary>
    /// Marker event data with no payload.
    /// </summary>
    public class BottomSheetAnimationEventArgs : EventArgs
    {
        public BottomSheetAnimationEventArgs()
        {
            
        }

        public BottomSheetAnimationEventArgs(Color fadeColor)
        {
            FadeColor = fadeColor;
        }

        /// <summary>
        /// Colour laid over the page behind the sheet; transparent when the sheet is hidden.
        /// </summary>
        public Color FadeColor { get; } = Color.Transparent;
    }
}
