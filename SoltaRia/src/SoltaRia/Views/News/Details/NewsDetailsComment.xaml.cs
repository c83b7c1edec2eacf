/*
 * Xamarin.Forms view whose layout is declared in its paired XAML.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.News.Details
{
    public partial class NewsDetailsComment : ContentView
    {
        public NewsDetailsComment()
        {
            // Builds the XAML-declared child controls.
            InitializeComponent();
        }
    }
}
