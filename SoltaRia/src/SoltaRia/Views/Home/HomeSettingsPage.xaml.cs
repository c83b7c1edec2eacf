/*
 * Xamarin.Forms page deriving from BasePage; its constructor only loads the layout declared in
 * XAML.
 */
using SoltaRia.ViewModels.Home;
using SoltaRia.ViewModels.Widgets;
using SoltaRia.ViewControls.Base;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Home
{
    public partial class HomeSettingsPage : BasePage
    {
        public HomeSettingsPage()
        {
            // Generated loader that builds the XAML controls; they are unavailable until this
            // runs.
            InitializeComponent();
        }
    }
}
