/*
 * Page code-behind inheriting BasePage, whose constructor only loads the XAML-defined layout.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskAllApplicationsPage : BasePage
    {
        public ServiceDeskAllApplicationsPage()
        {
            InitializeComponent();
        }
    }
}
