/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.NewRequest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditorFieldView : ContentView
    {
        public EditorFieldView()
        {
            // Builds the XAML-defined children, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
