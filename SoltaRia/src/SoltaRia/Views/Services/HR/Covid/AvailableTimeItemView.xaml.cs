/*
 * Backs a Xamarin.Forms content view whose layout comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR.Covid
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvailableTimeItemView : ContentView
    {
        public AvailableTimeItemView()
        {
            // Loads the controls declared in XAML; they don't exist before this call.
            InitializeComponent();
        }
    }
}
