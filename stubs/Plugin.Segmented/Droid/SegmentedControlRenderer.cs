// Compile-only stand-in for the Android part of the Plugin.Segmented package (its renderer): no Java VM here.
using Android.Content;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Plugin.Segmented.Control.Droid
{
    public class SegmentedControlRenderer : ViewRenderer<SegmentedControl, RadioGroup>
    {
        public SegmentedControlRenderer(Context context)
            : base(context)
        {
        }
    }
}
