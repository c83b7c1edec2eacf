/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time; constructing it only
 * builds the layout.
 */
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.MyIdeas;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.MyIdeas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaMyIdeasPage
    {
        public IdaMyIdeasPage()
        {
            // Builds the XAML-declared elements, so none exist before this call.
            InitializeComponent();
        }
    }
}
