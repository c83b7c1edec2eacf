/*
 * A page deriving from BasePage whose constructor only builds the controls declared in its markup.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Vacations;

namespace SoltaRia.Views.Services.Vacations
{
    public partial class VacationsPage : BasePage
    {
        public VacationsPage()
        {
            InitializeComponent();
        }
    }
}
