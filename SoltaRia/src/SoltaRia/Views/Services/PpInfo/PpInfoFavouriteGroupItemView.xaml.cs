/*
 * A StackLayout subclass whose constructor only builds the content declared for it, so it can be
 * placed in a layout as an item view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.PpInfo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PpInfoFavouriteGroupItemView : StackLayout
    {
        public PpInfoFavouriteGroupItemView()
        {
            InitializeComponent();
        }
    }
}
