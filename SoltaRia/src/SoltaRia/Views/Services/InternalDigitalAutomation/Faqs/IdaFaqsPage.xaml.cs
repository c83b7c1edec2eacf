/*
 * Code-behind for a XAML page compiled at build time; its constructor only loads the markup.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.Faqs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaFaqsPage
    {
        public IdaFaqsPage()
        {
            InitializeComponent();
        }
    }
}
