/*
 * Page code-behind that only loads its build-time-compiled XAML layout when constructed, deriving
 * from BasePage.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CertificateOfEmploymentPage : BasePage
    {
        public CertificateOfEmploymentPage()
        {
            // Builds the controls declared in the XAML; any named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
