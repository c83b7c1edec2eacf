/*
 * Page code-behind whose constructor only builds the page from its XAML markup.
 */
using SoltaRia.ViewModels.Services.UniversalGateway.Details;

namespace SoltaRia.Views.Services.UniversalGateway.Details
{
    public partial class UgUnblockDocumentPackagePage
    {
        public UgUnblockDocumentPackagePage()
        {
            InitializeComponent();
        }
    }
}
