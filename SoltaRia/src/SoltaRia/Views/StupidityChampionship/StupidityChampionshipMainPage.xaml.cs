/*
 * Code-behind for a page deriving from BasePage; all of its layout is declared in its paired XAML.
 */
using SoltaRia.Definitions.Constants;
using SoltaRia.ViewModels.StupidityChampionship;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.StupidityChampionship
{
    public partial class StupidityChampionshipMainPage : BasePage
    {
        public StupidityChampionshipMainPage()
        {
            // Loads the XAML markup into this page's control tree.
            InitializeComponent();
        }
    }
}
