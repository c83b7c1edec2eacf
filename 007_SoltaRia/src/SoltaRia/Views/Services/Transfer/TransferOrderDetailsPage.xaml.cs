namespace SoltaRia.Views.Services.Transfer
{
    public partial class TransferOrderDetailsPage : SoltaRia.ViewControls.Base.BasePage
    {
        public TransferOrderDetailsPage()
        {
            // Loads the XAML layout; named controls stay null until it runs.
            this.InitializeComponent();
        }
    }
}
