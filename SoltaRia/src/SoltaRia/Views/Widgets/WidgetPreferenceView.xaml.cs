/*
 * Code-behind for a stack layout whose content is declared in XAML compiled at build time.
 */
using SoltaRia.ViewModels.Widgets;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Widgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WidgetPreferenceView : StackLayout
    {
        public WidgetPreferenceView()
        {
            // Builds the XAML-declared children; without this call the layout stays empty.
            InitializeComponent();
        }
    }
}
