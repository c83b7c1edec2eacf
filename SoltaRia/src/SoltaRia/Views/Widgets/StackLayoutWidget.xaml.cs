/*
 * Code-behind for a Grid-based widget whose layout is declared in XAML and compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Widgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StackLayoutWidget : Grid
    {
        public StackLayoutWidget()
        {
            // Builds the children declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
