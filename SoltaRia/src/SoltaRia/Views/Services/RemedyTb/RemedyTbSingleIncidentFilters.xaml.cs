/*
 * Page code-behind deriving from BasePage that only loads its XAML markup.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.RemedyTb
{
    public partial class RemedyTbSingleIncidentFilters : BasePage
    {
        public RemedyTbSingleIncidentFilters()
        {
            // Builds the controls declared in XAML; without it the page stays empty.
            InitializeComponent();
        }
    }
}
