/*
 * Code-behind for a BasePage whose content comes entirely from its compiled XAML markup.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class HRServicesPage : BasePage
	{
		public HRServicesPage ()
		{
			// Named XAML elements stay null until this call runs.
			InitializeComponent ();
		}
	}
}
