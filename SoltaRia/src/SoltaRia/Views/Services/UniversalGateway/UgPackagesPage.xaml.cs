/*
 * Xamarin.Forms page whose code only builds its layout from the paired XAML markup, inheriting
 * everything else from BasePage.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Services.UniversalGateway;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using SelectionMode = Xamarin.Forms.SelectionMode;

namespace SoltaRia.Views.Services.UniversalGateway {
	public partial class UgPackagesPage : BasePage {
		public UgPackagesPage() {
			// Must run first so the XAML-declared elements exist.
			InitializeComponent();
		}
	}
}
