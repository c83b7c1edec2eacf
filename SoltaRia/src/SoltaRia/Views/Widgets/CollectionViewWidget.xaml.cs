/*
 * Grid widget whose content comes from its paired XAML, compiled at build time.
 */
using SoltaRia.ViewModels.Widgets;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Widgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionViewWidget : Grid
    {
        public CollectionViewWidget()
        {
            // Creates the children declared in XAML; the grid is empty until this runs.
            InitializeComponent();
        }
    }
}
