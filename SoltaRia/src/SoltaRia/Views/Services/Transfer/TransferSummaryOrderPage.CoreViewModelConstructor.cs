/*
 * Adds a page constructor that wraps a transfer core view model and a tab root route in a new
 * summary-order view model, then loads the page's XAML-defined layout.
 */
using SoltaRia.Infrastructure;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Transfer;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Transfer
{
    [XamlFilePath("Views/Services/Transfer/TransferSummaryOrderPage.xaml")]
    public partial class TransferSummaryOrderPage
    {
        public TransferSummaryOrderPage(TransferCoreViewModel coreViewModel, IServicesNavigationService.Routes tabRootRoute)
        {
            // The view model is assigned before InitializeComponent runs, so it already exists
            // when the XAML-defined controls are created.
            ViewModel = new TransferSummaryOrderViewModel(coreViewModel, true, tabRootRoute);

            InitializeComponent();
        }
    }
}
