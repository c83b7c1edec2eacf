/*
 * Code-behind for a XAML page whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaNewsPage
    {
        public IdaNewsPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
