/*
 * Code-behind for a page built on the shared base page; its constructor only loads the XAML
 * layout.
 */
using SoltaRia.ViewModels.BusinessTrips;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace SoltaRia.Views.BusinessTrips
{
    public partial class BusinessTripReportFilesPage : SoltaRia.ViewControls.Base.BasePage
    {
        public BusinessTripReportFilesPage()
        {
            // Builds the controls declared in the paired XAML file; named elements stay null until
            // this runs.
            InitializeComponent();
        }
    }
}
