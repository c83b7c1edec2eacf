/*
 * Code-behind for a Xamarin.Forms page derived from BasePage, with its XAML compiled at build
 * time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking.MyCars
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingAddCarPage : BasePage
    {
        public CoworkingAddCarPage()
        {
            // Builds the page from its XAML; named controls stay null until this call runs.
            InitializeComponent();
        }
    }
}
