/*
 * A page deriving from BasePage whose constructor only builds its declared components.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.ServiceDesk;

public partial class ServiceDeskApplicationFiltersPage: BasePage
{
    public ServiceDeskApplicationFiltersPage()
    {
        {
            InitializeComponent();
        }
    }
}
