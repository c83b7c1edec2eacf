/*
 * Code-behind for a Xamarin.Forms page whose constructor only loads its XAML layout.
 */
using Xamarin.Forms;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.Compliance
{
    public partial class ComplianceHelpOnePage : BasePage
    {
        public ComplianceHelpOnePage()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
