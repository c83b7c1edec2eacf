using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Transfer
{
    /// <summary>
    /// Form of a new (or edited / repeated) transfer order: TransferCreateOrderViewModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferCreateOrderPage : BasePage
    {
        public TransferCreateOrderPage()
        {
            InitializeComponent();
        }
    }
}
