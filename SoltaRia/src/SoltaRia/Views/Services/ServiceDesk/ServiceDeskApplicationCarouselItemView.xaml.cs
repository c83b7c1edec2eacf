using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskApplicationCarouselItemView : ContentView
    {
        public ServiceDeskApplicationCarouselItemView()
        {
            // Builds the card from XAML; bindings expect a
            // ServiceDeskApplicationCarouselItemViewModel BindingContext.
            InitializeComponent();
        }
    }
}
