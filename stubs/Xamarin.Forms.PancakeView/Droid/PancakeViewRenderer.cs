// Compile-only stand-in for the Android part of the Xamarin.Forms.PancakeView package (its renderer): no Java VM here.
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms.PancakeView.Droid
{
    public class PancakeViewRenderer : VisualElementRenderer<ContentView>
    {
        public PancakeViewRenderer(Context context)
            : base(context)
        {
        }
    }
}
