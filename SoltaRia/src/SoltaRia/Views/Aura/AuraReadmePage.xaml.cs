/*
 * Code-behind for a XAML page whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Aura {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuraReadmePage : ViewControls.Base.BasePage {
        public AuraReadmePage() {
            // Builds the XAML-declared controls; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
