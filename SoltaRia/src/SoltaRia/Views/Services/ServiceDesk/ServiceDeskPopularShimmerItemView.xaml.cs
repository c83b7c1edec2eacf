/*
 * Code-behind that only loads the view's XAML-defined layout and adds no behavior of its own.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskPopularShimmerItemView
    {
        public ServiceDeskPopularShimmerItemView() => InitializeComponent();
    }
}
