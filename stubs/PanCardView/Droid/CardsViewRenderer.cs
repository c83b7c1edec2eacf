// Stand-in for the Android part of the PanCardView package (not served here): its start-up call.
namespace PanCardView.Droid
{
    public class CardsViewRenderer
    {
        /// <summary>Keeps the renderer from being linked away on the phone; nothing to do here.</summary>
        public static void Preserve()
        {
        }
    }
}
