/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in XAML.
 */
using SoltaRia.ViewModels.Services.Transfer.Items;
using SoltaRia.Views.Common;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Transfer
{
    public partial class TransferOrderFiltersPage
    {
        public TransferOrderFiltersPage()
        {
            // Loads the XAML layout; named elements stay unset until this call.
            InitializeComponent();
        }
    }
}
