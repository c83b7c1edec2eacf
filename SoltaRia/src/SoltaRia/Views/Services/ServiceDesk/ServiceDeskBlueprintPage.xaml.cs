/*
 * Code-behind for a page derived from BasePage; its constructor only loads the layout defined in
 * XAML.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk;

public partial class ServiceDeskBlueprintPage : BasePage
{
	public ServiceDeskBlueprintPage()
	{
		InitializeComponent();
	}
}
