/*
 * Builds the teleport order details page's bindings in code against a stored view model. The
 * constructor stores the view model and adds the bindings: section visibility, the parcel
 * section's context and the goods list. It then gives four sections a tap command and sets the
 * page's binding context last, so every path resolves against the view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Teleport;
using Xamarin.Essentials;
using SoltaRia.Views;
using SoltaRia.ViewControls;
using SoltaRia.ViewModels;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Helpers;

namespace SoltaRia.Views.Services.Teleport
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeleportOrderDetailsPage : BasePage
    {
        /// <summary>
        /// Leaves ViewModel unset and adds none of the code-built bindings or tap handlers.
        /// </summary>
        public TeleportOrderDetailsPage()
        {
            InitializeComponent();
        }

        public TeleportOrderDetailsPage(TeleportOrderDetailsViewModel order)
        {
            ViewModel = order;
            InitializeComponent();

            // The info section shows while the order asks neither for packing nor for its documents back.
            var orderInfoVisibility = new MultiBinding { Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.None } };
            orderInfoVisibility.Bindings.Add(new Binding("Order.NeedPacking"));
            orderInfoVisibility.Bindings.Add(new Binding("Order.ReturnDocuments"));
            OrderInfo.SetBinding(IsVisibleProperty, orderInfoVisibility);

            // The parcel section takes the order itself as its context, so its own bindings read
            // order fields directly.
            OrderParcelInfo.SetBinding(BindingContextProperty, new Binding("Order", BindingMode.TwoWay));

            OrderParcelGoodsItems.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Order.Parcel.Goods", BindingMode.TwoWay));

            foreach (View section in new View[] { OrderInfo, OrderParcelInfo, OrderParcelPackInfo, OrderParcelGoodsItems })
            {
                var tapGestureRecognizer = new TapGestureRecognizer();
                // The command path resolves against the section's inherited context, so for the
                // parcel section it is looked up on the order.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("PageStateCommand", BindingMode.TwoWay));
                section.GestureRecognizers.Add(tapGestureRecognizer);
            }

            // The collection view gets the view model directly rather than through the page's
            // context.
            OrderDetailCollectionView.BindingContext = order;

            RefreshSourceInfo(order.Order);
        }

        private TeleportOrderDetailsViewModel ViewModel { get; set; }

        private void RefreshSourceInfo(DataModel.Responses.Teleport.TeleportOrderDetailResponse order)
        {
            // Set only after all bindings exist; the stored view model becomes the source every
            // path above resolves against.
            this.BindingContext = ViewModel;
        }
    }
}
