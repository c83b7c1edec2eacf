using Plugin.Segmented.Control;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// One segment of a BaseSegmentedControl.
    /// </summary>
    public class BaseSegmentedControlOption : SegmentedControlOption
    {
    }
}
