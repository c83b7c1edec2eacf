using SoltaRia.Views.Services.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;
using IoC;
using Core.Extensions;

namespace SoltaRia.Views.Services.Teleport
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeleportOrderDetailsPage : BasePage
	{
        public TeleportOrderDetailsPage()
        {
	        // Builds the XAML-defined controls; named elements stay null until this runs.
	        InitializeComponent();
        }
    }
}
