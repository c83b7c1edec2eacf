/*
 * Xamarin.Forms view whose content comes entirely from its XAML markup.
 */
using Xamarin.Forms;


namespace SoltaRia.Views.EasterEggs
{
    public partial class HtmlContentTemplate : ContentView
    {
        public HtmlContentTemplate()
        {
            // Builds the XAML-declared children.
            InitializeComponent();
        }
    }
}
