using SoltaRia.Components;
using SoltaRia.ViewControls.Base;
using SoltaRia.VMs.Services.HR;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR
{
    public partial class HealthInsurancePage : BasePage
    {
        public HealthInsurancePage()
        {
            // Loads the XAML controls; named elements stay null before this call.
            InitializeComponent();
        }
    }
}
