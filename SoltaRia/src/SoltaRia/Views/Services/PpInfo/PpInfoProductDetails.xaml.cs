/*
 * Xamarin.Forms page based on BasePage whose constructor only builds its XAML-declared layout.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.PpInfo;

using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.PpInfo
{
	public partial class PpInfoProductDetails : BasePage
	{
		public PpInfoProductDetails ()
		{
			// XAML-named elements stay null until this call runs.
			InitializeComponent ();

		}
	}
}
