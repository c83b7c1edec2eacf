/*
 * Xamarin.Forms page code-behind; its XAML layout is compiled at build time.
 */
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.Faqs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.Faqs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaAskFaqPage
    {
        public IdaAskFaqPage()
        {
            // Builds the XAML-declared controls before anything uses them.
            InitializeComponent();
        }
    }
}
