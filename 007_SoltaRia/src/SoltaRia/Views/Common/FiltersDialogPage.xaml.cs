using SoltaRia.Converters;
using SoltaRia.Services;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiltersDialogPage : BasePopupDialogPage
    {
        public FiltersDialogPage()
        {
            // Builds the title label and the grouped option list declared in the XAML.
            InitializeComponent();
        }
    }
}
