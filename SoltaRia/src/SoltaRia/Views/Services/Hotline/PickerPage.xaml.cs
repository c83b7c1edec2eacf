/*
 * Code-behind for a Xamarin.Forms page built on BasePage, whose layout is declared in its XAML.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace SoltaRia.Views.Services.Hotline
{
    public partial class PickerPage : BasePage
    {
        public PickerPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
