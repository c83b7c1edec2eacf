/*
 * A reusable content view whose layout is declared in compiled XAML and built when it is
 * constructed.
 */
using SoltaRia.ViewModels.Stories;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Stories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoryCard : ContentView
    {
        public StoryCard()
        {
            // Builds the children declared in XAML; without this call the view would have no
            // content.
            InitializeComponent();
        }

    }
}
