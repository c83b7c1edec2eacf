using SoltaRia.ViewControls.Base;

using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;

namespace SoltaRia.Views.StupidityChampionship
{
    public partial class StupidityChampionshipProblemsPage : BasePage
    {
        public StupidityChampionshipProblemsPage(
            )
        {
            // Builds the XAML tree; no BindingContext is set here, yet bindings expect
            // StupidityChampionshipProblemsViewModel.
            InitializeComponent();
        }
	}
}
