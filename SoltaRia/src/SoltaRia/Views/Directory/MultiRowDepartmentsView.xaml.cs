/*
 * Code-behind for a StackLayout whose child views are declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiRowDepartmentsView : StackLayout
    {
        public MultiRowDepartmentsView()
        {
            // Builds the XAML-declared children; without this call the layout has no content.
            InitializeComponent();
        }
    }
}
