/*
 * Code-behind for a BasePage whose XAML is compiled at build time.
 */
using TalvoNex.Core.Logic;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Profile;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : BasePage
    {
        public ProfilePage()
        {
            // Builds the XAML-defined content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
