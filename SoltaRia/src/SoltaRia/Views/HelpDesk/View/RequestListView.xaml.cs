/*
 * Code-behind for a Xamarin.Forms view whose layout is declared in XAML.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.HelpDesk.View
{
    public partial class RequestListView : ContentView
    {
        public RequestListView()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
