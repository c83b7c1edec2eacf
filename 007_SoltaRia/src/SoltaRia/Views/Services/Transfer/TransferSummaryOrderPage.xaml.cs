using Xamarin.Forms;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.Transfer
{
    public partial class TransferSummaryOrderPage : BasePage
    {
        public TransferSummaryOrderPage()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
