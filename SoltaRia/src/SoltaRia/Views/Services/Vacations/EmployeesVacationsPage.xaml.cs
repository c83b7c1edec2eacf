/*
 * Code-behind for a BasePage-derived page that only loads its XAML markup.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.Vacations;
public partial class EmployeesVacationsPage : BasePage
{
    public EmployeesVacationsPage()
    {
        InitializeComponent();
    }
}
