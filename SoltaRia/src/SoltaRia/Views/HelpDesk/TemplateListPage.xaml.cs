/*
 * Code-behind for a Xamarin.Forms page built on BasePage, adding nothing beyond its XAML layout.
 */
using SoltaRia.Definitions.Constants;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Base;
using SoltaRia.ViewModels.HelpDesk;
using SoltaRia.Views.Common;
using Xamarin.Forms;

namespace SoltaRia.Views.HelpDesk {
    public partial class TemplateListPage : BasePage {
        public TemplateListPage() {
            // Builds the controls declared in the paired XAML; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
