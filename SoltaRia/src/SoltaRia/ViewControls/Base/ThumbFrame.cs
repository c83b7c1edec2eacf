/*
 * Subclass of PancakeView that adds no members or behaviour of its own.
 */
using Xamarin.Forms.PancakeView;

namespace SoltaRia.ViewControls.Base
{
    public class ThumbFrame : PancakeView
    {
        public ThumbFrame() : base()
        {
        }
    }
}
