using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
	[XamlFilePath("Views/Services/ServiceDesk/ServiceDeskPage.xaml")]
	public partial class ServiceDeskPage : ViewControls.Base.BasePage
	{
		public ServiceDeskPage()
		{
			// Loads the XAML layout; named controls stay null until this runs.
			InitializeComponent();
		}
	}
}
