/*
 * Code-behind for a build-time compiled XAML view that adds no behavior of its own.
 */
using SoltaRia.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateAppView : ContentView
    {
        public RateAppView()
        {
            // Loads the controls declared in the XAML markup, so it must run first.
            InitializeComponent();
        }
    }
}
