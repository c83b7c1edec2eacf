/*
 * Code-behind for a Xamarin.Forms ContentView whose layout is declared in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Vacation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VacationAdditionalTitleView : ContentView
    {
        public VacationAdditionalTitleView()
        {
            InitializeComponent();
        }
    }
}
