using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Teleport;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Teleport
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeleportOrderDetailsPage : BasePage
    {
        /// <summary>
        /// The page can be built without a model, for example by a XAML previewer or a
        /// parameterless route.
        /// </summary>
        public TeleportOrderDetailsPage(TeleportOrderDetailsViewModel model = default)
        {
            InitializeComponent();

            // With no model passed, BindingContext is left unset, so bindings resolve against
            // whatever context the page already has or inherits.
            if (model != default)
            {
                this.BindingContext = model;
            }
        }
    }
}
