using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Teleport;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Teleport
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeleportOrderDetailsPage : BasePage
    {
    }
}
