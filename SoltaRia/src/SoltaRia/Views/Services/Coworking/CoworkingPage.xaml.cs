/*
 * Code-behind for a Xamarin.Forms page that only builds its XAML layout.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Coworking
{
    public partial class CoworkingPage : SoltaRia.ViewControls.Base.BasePage
    {
        public CoworkingPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
