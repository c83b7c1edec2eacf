/*
 * Grid widget whose layout is declared in XAML, which is compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Widgets;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Widgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GridWidget : Grid
    {
        public GridWidget()
        {
            // Loads the XAML content; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
