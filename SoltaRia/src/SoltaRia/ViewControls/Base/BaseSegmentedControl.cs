using System.Collections.Generic;
using Plugin.Segmented.Control;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// The app's segmented control; Options are its segments.
    /// </summary>
    [ContentProperty(nameof(Options))]
    public class BaseSegmentedControl : SegmentedControl
    {
        public BaseSegmentedControl()
        {
            TintColor = AppColor.Navy;
            SelectedTextColor = AppColor.White;
        }

        public IList<SegmentedControlOption> Options => Children;
    }
}
