using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Transfer
{
    /// <summary>
    /// Card of one transport check on <see cref="TransferSummaryOrderPage"/>.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferTransportCheckView : ContentView
    {
        public TransferTransportCheckView(ResourceDictionary pageResources)
        {
            // The route list uses the page's RouteTemplateSelector, so the page resources come first.
            Resources = pageResources;

            InitializeComponent();
        }
    }
}
