/*
 * A BasePage whose whole layout comes from its compiled XAML, adding no behavior.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Profile;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileSettingsPage : BasePage
    {
        public ProfileSettingsPage()
        {
            // Creates the XAML-declared controls; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
