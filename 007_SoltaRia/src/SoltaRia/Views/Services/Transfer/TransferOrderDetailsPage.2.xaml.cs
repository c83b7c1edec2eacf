#nullable enable

using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Transfer;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Transfer
{
    [XamlFilePath("Views/Services/Transfer/TransferOrderDetailsPage.xaml")]
    public partial class TransferOrderDetailsPage : BasePage
    {
        public TransferOrderDetailsPage(TransferOrderDetailsViewModel BindingContext)
        {
            InitializeComponent();
            // The parameter shadows the inherited BindingContext property, so "this." is needed to
            // set the page's property.
            this.BindingContext = BindingContext;
        }
    }
}
