using Newtonsoft.Json;

using SoltaRia.Services.ServiceDesk;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Base;


namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskApplicationDetailPage : BasePage
    {
        public ServiceDeskApplicationDetailPage()
        {
            // Builds the controls declared in this page's XAML; named elements are null before
            // this.
            InitializeComponent();
        }
    }
}
