/*
 * Frame preset with no padding, corner radius, background or shadow, which clips its children to
 * its bounds.
 */
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    public class BaseFrame : Frame
    {
        public BaseFrame()
        {
            Padding = 0;
            CornerRadius = 0;
            BackgroundColor = Color.Transparent;
            HasShadow = false;
            IsClippedToBounds = true;
        }
    }
}
