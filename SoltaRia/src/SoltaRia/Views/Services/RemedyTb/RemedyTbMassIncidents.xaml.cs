/*
 * Code-behind for a BasePage-derived page whose content is defined entirely in XAML compiled at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbMassIncidents : BasePage
    {
        #region CONSTRUCTOR

        public RemedyTbMassIncidents()
        {
            // Builds the XAML-defined content, so named elements exist only after this call.
            InitializeComponent();
        }

        #endregion
    }
}
