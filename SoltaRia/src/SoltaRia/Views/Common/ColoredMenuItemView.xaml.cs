/*
 * Code-behind for a Xamarin.Forms view whose content is declared in XAML that is compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColoredMenuItemView : ContentView
    {
        public ColoredMenuItemView()
        {
            // Builds the children declared in the matching XAML; without this call the view stays
            // empty.
            InitializeComponent();
        }
    }
}
