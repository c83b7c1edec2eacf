using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// The navigation page that hosts the app's pages and tabs; the pages draw their own navigation bar.
    /// </summary>
    public class ExtendedNavigationPage : NavigationPage
    {
        public ExtendedNavigationPage(Page root) : base(root)
        {
            SetHasNavigationBar(root, false);
        }
    }
}
