/*
 * Code-behind for a XAML page derived from BasePage, with its markup compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Transfer.Items;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Transfer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferOrdersPage : BasePage
    {
        public TransferOrdersPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
