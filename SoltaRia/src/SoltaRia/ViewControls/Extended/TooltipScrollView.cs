using SoltaRia.Effects;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A scroll view that closes the open tooltips when it scrolls, since they would no longer point at
    /// their views.
    /// </summary>
    public class TooltipScrollView : ScrollView
    {
        public TooltipScrollView()
        {
            Scrolled += (sender, args) => TooltipEffect.DismissAll();
        }
    }
}
