/*
 * Code-behind for a BasePopupDialogPage whose content is defined in XAML compiled at build time;
 * it adds no logic of its own.
 */
using SoltaRia.Converters;
using SoltaRia.Services;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiltersDialogPage : BasePopupDialogPage
    {
        public FiltersDialogPage()
        {
            // Builds the elements declared in the XAML, so any code using named elements must come
            // after this call.
            InitializeComponent();
        }
    }
}
