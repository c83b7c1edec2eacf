/*
 * Code-behind for a Xamarin.Forms page whose constructor only loads its build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Print
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintPage
    {
        public PrintPage()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
