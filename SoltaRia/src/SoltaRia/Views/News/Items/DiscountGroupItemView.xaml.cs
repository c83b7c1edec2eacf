/*
 * Code-behind for a reusable content view; its constructor only loads the layout declared in XAML.
 */
using SoltaRia.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.News.Items
{
    public partial class DiscountGroupItemView : ContentView
    {
        public DiscountGroupItemView()
        {
            InitializeComponent();
        }
    }
}
