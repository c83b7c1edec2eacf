/*
 * Fills the item's status ellipse with the color the view model returns for the status name bound
 * as BindingContext.
 */
using System.Linq;
using SoltaRia.ViewModels.Services.ServiceDesk;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskPickedStatusItemView
    {
        public ServiceDeskPickedStatusItemView() => InitializeComponent();

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var selectedStatus = BindingContext as string;
            // Leaves the fill unchanged when the context isn't a string or EllipseLayout's first
            // child isn't an Ellipse.
            if (selectedStatus == null || !(EllipseLayout.Children.FirstOrDefault() is Ellipse elipse))
                return;

            elipse.Fill = ServiceDeskPickerStatusViewModel.GetStatusColorByName(selectedStatus);
        }
    }
}
