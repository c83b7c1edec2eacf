/*
 * Code-behind for a BasePage-derived page whose XAML is compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.StupidityChampionship
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StupidityChampionshipProblemCreatePage : BasePage
    {
        public StupidityChampionshipProblemCreatePage()
        {
            // Creates the XAML-declared controls; they are null before this call.
            InitializeComponent();
        }
    }
}
