/*
 * Code-behind for a XAML page built on BasePage, with its markup compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common.ModernPicker
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class ModernPickerPage : BasePage
	{
		public ModernPickerPage()
		{
			// Creates the controls declared in the page's XAML.
			InitializeComponent();
		}
	}
}
