/*
 * Code-behind for a reusable Xamarin.Forms view whose layout is declared in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingReservationPromptBottomSheetView : ContentView
    {
        public CoworkingReservationPromptBottomSheetView()
        {
            // Builds the XAML-defined content, so it must run before any named child element is
            // used.
            InitializeComponent();
        }
    }
}
