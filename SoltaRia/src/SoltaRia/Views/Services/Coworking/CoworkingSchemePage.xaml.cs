/*
 * Xamarin.Forms page on BasePage whose markup is compiled at build time and loaded when
 * constructed.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Coworking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CoworkingSchemePage : BasePage
{
	public CoworkingSchemePage()
	{
		// Loads the compiled XAML; named elements stay null before this call.
		InitializeComponent();
	}
}
