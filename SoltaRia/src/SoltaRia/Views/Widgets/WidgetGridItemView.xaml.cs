/*
 * Code-behind for a Grid whose XAML layout is compiled at build time.
 */
using SoltaRia.ViewModels.Widgets;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Widgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WidgetGridItemView : Grid
    {
        public WidgetGridItemView()
        {
            // Builds the children declared in the paired XAML before they are used.
            InitializeComponent();
        }
    }
}
