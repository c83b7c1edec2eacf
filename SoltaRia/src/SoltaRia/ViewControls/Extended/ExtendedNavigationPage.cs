using SoltaRia.ViewModels;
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

            // A pushed or popped page's view model hears of it (subscriptions that live while the page is in the stack).
            Pushed += async (sender, args) => await ((args.Page?.BindingContext as PageVM)?.OnPushed() ?? System.Threading.Tasks.Task.CompletedTask);
            Popped += async (sender, args) => await ((args.Page?.BindingContext as PageVM)?.OnPopped() ?? System.Threading.Tasks.Task.CompletedTask);
        }
    }
}
