using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Directory.View;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Views.Directory.EmployerDetails
{
    public partial class EmployeeDetailsPage : BasePage
    {

        public EmployeeDetailsPage()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }

    }
}
