/*
 * Code-behind for a StackLayout whose contents are declared in XAML that is compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SoltaRia.ViewModels.Widgets;

namespace SoltaRia.Views.Widgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WidgetItemCompositionView : StackLayout
    {
        public WidgetItemCompositionView()
        {
            // Builds the child elements from the XAML markup; without this call the layout would
            // stay empty.
            InitializeComponent();
        }
    }
}
