/*
 * Code-behind for another BasePage subclass; its constructor only builds the XAML-defined layout.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.UniversalGateway.Details
{
	public partial class UgDeleteDocumentPackagePage : BasePage
	{
		public UgDeleteDocumentPackagePage()
		{
			InitializeComponent();
		}
	}
}
