/*
 * Code-behind whose constructor loads the page's XAML, which is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarDialogPage
    {
        public CalendarDialogPage()
        {
            InitializeComponent();
        }
    }
}
