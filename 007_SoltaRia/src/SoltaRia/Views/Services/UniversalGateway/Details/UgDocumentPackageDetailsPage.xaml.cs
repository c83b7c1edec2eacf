using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.UniversalGateway.Details;
using ReactiveUI;
using Splat;

namespace SoltaRia.Views.Services.UniversalGateway.Details
{
    public partial class UgDocumentPackageDetailsPage : BasePage
    {
        public UgDocumentPackageDetailsPage()
        {
            // Builds the layout from markup; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
