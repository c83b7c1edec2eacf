using Plugin.Segmented.Control;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// The segmented control used on list pages.
    /// </summary>
    public class ExtendedSegmentedControl : SegmentedControl
    {
    }
}
