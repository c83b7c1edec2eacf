/*
 * Page code-behind whose constructor only loads the layout declared in its XAML.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Canteens
{
    public partial class CanteenAuthenticationPage : BasePage
    {
        public CanteenAuthenticationPage()
        {
            InitializeComponent();
        }
    }
}
