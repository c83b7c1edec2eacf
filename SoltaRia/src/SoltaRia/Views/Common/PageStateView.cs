using SoltaRia.ViewControls.State;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// The page-state view that pages place in their state conditions.
    /// </summary>
    public class PageStateView : BasePageStateView
    {
    }
}
