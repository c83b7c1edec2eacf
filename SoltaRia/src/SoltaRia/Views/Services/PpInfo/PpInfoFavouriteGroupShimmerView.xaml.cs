/*
 * Code-behind for a Xamarin.Forms view whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.PpInfo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PpInfoGroupShimmerView : ContentView
    {
        public PpInfoGroupShimmerView()
        {
            // Builds the XAML-defined children; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
