using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Reports.Details
{
    /// <summary>
    /// One report (ReportDetailsViewModel): date, author, description and its file.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportDetailsPage : BasePage
    {
        public ReportDetailsPage()
        {
            InitializeComponent();
        }
    }
}
