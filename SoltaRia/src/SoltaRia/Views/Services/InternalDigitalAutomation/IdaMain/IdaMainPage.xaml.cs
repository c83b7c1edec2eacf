/*
 * Code-behind for a XAML-compiled Xamarin.Forms page whose only logic is building its markup in
 * the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Common;
using SoltaRia.Views.Common;
using ColoredMenuItemView = SoltaRia.Views.Common.ColoredMenuItemView;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.IdaMain
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    
    public partial class IdaMainPage
    {
        public IdaMainPage()
		{
			// Builds the XAML-declared elements; named fields stay null until this runs.
			InitializeComponent ();
		}
    }
}
