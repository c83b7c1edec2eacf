/*
 * A ContentView with no logic of its own; its content comes from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Widgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionViewWidgetFooter : ContentView
    {
        public CollectionViewWidgetFooter()
        {
            // Builds the controls declared in the paired XAML, which is compiled at build time.
            InitializeComponent();
        }
    }
}
