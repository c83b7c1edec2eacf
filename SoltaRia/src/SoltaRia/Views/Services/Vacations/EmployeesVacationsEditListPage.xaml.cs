/*
 * Declares a XAML page, derived from BasePage, whose markup is compiled at build time.
 */
using SoltaRia.ViewModels.Services.Vacations;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Vacations
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmployeesVacationsEditListPage : SoltaRia.ViewControls.Base.BasePage
    {
        public EmployeesVacationsEditListPage()
        {
            // Builds the controls declared in the XAML; named control fields stay null until it
            // runs.
            InitializeComponent();
        }
    }
}
