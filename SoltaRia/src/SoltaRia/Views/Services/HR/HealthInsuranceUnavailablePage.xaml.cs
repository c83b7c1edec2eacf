/*
 * Shows a page built entirely from its build-time compiled XAML, adding no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SoltaRia.Helpers;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Common;

namespace SoltaRia.Views.Services.HR
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HealthInsuranceUnavailablePage : BasePage
	{
		public HealthInsuranceUnavailablePage()
		{
			// Creates the XAML-declared controls, so any later constructor code must follow this
			// call.
			InitializeComponent();
		}
	}
}
