using ReactiveUI;
using ReactiveUI.Fody.Helpers;

using System.Reactive.Linq;
using System.Reactive.Subjects;

using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Requests.Services.Transfer;
using SoltaRia.Definitions.Services.Core;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Transfer;
using SoltaRia.ViewModels.Services.Transfer.Items;
using SoltaRia.Services.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewModels.Utilities;
using Xamarin.Essentials;

namespace SoltaRia.Views.Services.Transfer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSummaryOrderPage : BasePage
    {
    }
}
