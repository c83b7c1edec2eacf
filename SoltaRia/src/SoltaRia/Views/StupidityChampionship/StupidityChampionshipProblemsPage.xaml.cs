/*
 * Code-behind for a page derived from BasePage whose constructor only loads its XAML layout.
 */
using SoltaRia.ViewControls.Base;

using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.StupidityChampionship
{
    public partial class StupidityChampionshipProblemsPage : BasePage
    {
        public StupidityChampionshipProblemsPage(
            )
        {
            // Builds the controls declared in the page's XAML; without this call the page stays
            // empty.
            InitializeComponent();
        }
	}
}
