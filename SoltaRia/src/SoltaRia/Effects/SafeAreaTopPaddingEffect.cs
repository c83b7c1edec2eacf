/*
 * Routes to the platform effect registered under the Xamarin.SafeAreaTopPaddingEffect ID.
 */
using Xamarin.Forms;

namespace SoltaRia.Effects
{
    public class SafeAreaTopPaddingEffect : RoutingEffect
    {
        public SafeAreaTopPaddingEffect() : base("Xamarin.SafeAreaTopPaddingEffect")
        {
        }
    }
}
