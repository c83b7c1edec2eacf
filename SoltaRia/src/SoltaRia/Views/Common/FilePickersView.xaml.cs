/*
 * Code-behind for a Xamarin.Forms content view whose layout comes entirely from XAML.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    public partial class FilePickersView : ContentView
    {
        public FilePickersView()
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
