/*
 * Code-behind that only builds the page's compiled XAML layout through InitializeComponent.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaIdeaPage : ViewControls.Base.BasePage
    {
        public IdaIdeaPage()
        {
            InitializeComponent();
        }
    }
}
