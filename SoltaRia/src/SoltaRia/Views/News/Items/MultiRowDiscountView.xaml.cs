/*
 * Code-behind for a ContentView; its constructor calls InitializeComponent to build the layout
 * declared in the matching XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia;

namespace SoltaRia.Views.News.Items
{
    public partial class MultiRowDiscountView : ContentView
    {
        public MultiRowDiscountView()
        {
            InitializeComponent();
        }
    }
}
