/*
 * Code-behind for a XAML page built on BasePage, with its markup compiled ahead of time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Compliance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComplianceEventDetailsPage : BasePage
    {
        public ComplianceEventDetailsPage()
        {
            // Builds the controls declared in the page's XAML before any of them can be used.
            InitializeComponent();
        }
    }
}
