/*
 * Code-behind for a BasePage-derived XAML page whose constructor only builds its markup-defined
 * components.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.StupidityChampionship
{
    public partial class StupidityChampionshipProblemsFiltersPage : BasePage
    {
        public StupidityChampionshipProblemsFiltersPage()
        {
            InitializeComponent();
        }
    }
}
