/*
 * Page code-behind deriving from BasePage; it only loads its XAML.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.Duty
{
    public partial class MyDutiesPage : BasePage
    {
        public MyDutiesPage()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
