using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.Resources;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.BusinessTrips;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Extensions;

namespace SoltaRia.Views.BusinessTrips
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusinessTripDetailsPage : BasePage
    {
    }
}
