/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.Print;

namespace SoltaRia.Views.Services.Print
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintHelpPage
    {
        public PrintHelpPage()
        {
            // Loads the XAML layout; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
