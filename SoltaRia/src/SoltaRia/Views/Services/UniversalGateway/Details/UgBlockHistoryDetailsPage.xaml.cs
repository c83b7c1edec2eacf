/*
 * Code-behind for a BasePage subclass whose constructor only builds its XAML-defined layout.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.UniversalGateway.Details
{
	public partial class UgBlockHistoryDetailsPage : BasePage
	{
		public UgBlockHistoryDetailsPage()
		{
			InitializeComponent();
		}
	}
}
