/*
 * Code-behind for a compiled XAML content view whose constructor only loads its markup-defined
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuActionItemView : ContentView
    {
        public MenuActionItemView()
        {
            InitializeComponent();
        }
    }
}
