/*
 * A reusable Xamarin.Forms view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.NewRequest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryFieldView : ContentView
    {
        public EntryFieldView()
        {
            // Loads the children declared in XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
