/*
 * Code-behind that only loads the page's compiled XAML tree.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Remedy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyDetailsPage : ViewControls.Base.BasePage
    {
        public RemedyDetailsPage()
            => InitializeComponent();
    }
}
