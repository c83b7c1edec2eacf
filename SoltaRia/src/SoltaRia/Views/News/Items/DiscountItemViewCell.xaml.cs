/*
 * Code-behind for a content view whose XAML is compiled at build time and loaded when it is
 * constructed.
 */
using ReactiveUI;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.News.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiscountItemViewCell : ContentView
    {
        public DiscountItemViewCell()
        {
            // Builds the view tree from the XAML, so named elements stay null until this call has
            // run.
            InitializeComponent();
        }
    }
}
