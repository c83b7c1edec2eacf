/*
 * Code-behind for a Xamarin.Forms content view whose content comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchView : ContentView
    {
        public SwitchView()
        {
            // Loads the XAML-defined content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
