/*
 * Code-behind for a Xamarin.Forms content view with compiled XAML; its constructor only loads the
 * markup.
 */
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.Faqs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.Faqs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaFaqView : ContentView
    {
        public IdaFaqView()
        {
            // Builds the elements declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
