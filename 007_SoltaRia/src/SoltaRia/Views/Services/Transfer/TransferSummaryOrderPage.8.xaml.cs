using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Transfer;
using SoltaRia.ViewModels.Services.Transfer.Items;
using Xamarin.Forms.Xaml;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace SoltaRia.Views.Services.Transfer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSummaryOrderPage : BasePage
    {
        /// <summary>
        /// Layout and bindings are defined in the XAML; the constructor only loads it, so the
        /// binding context comes from elsewhere.
        /// </summary>
        public TransferSummaryOrderPage()
        {
            InitializeComponent();
        }
    }
}
