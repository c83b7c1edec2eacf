/*
 * Code-behind for a compiled XAML page deriving from BasePage, adding nothing beyond loading its
 * markup.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Remedy.Actions
{
	[DesignTimeVisible(false)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PickerActionPage : ViewControls.Base.BasePage
	{
		public PickerActionPage ()
		{
			// Builds the controls declared in the XAML; without this call the page shows nothing.
			InitializeComponent ();
		}        
	}
}
