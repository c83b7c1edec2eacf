using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A scroll view nested in another scroll view (e.g. a horizontal row inside a vertical page); it
    /// scrolls on its own axis only.
    /// </summary>
    public class InnerScrollView : ScrollView
    {
    }
}
