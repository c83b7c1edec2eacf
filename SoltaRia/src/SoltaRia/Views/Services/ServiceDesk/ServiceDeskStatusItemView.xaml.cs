/*
 * Code-behind for a Xamarin.Forms view whose layout is declared in XAML.
 */
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskStatusItemView : ContentView
    {
        public ServiceDeskStatusItemView()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
