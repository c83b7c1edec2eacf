/*
 * Xamarin.Forms content view whose layout is defined entirely in companion XAML.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.StupidityChampionship
{   
    public partial class StupidityChampionshipProblemItemView : ContentView
    {
        public StupidityChampionshipProblemItemView()
        {
            // Loads the XAML-declared child elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
