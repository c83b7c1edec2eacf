/*
 * Code-behind for a Grid whose children are declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Widgets {

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WidgetEmployeeRowItemView : Grid {

        public WidgetEmployeeRowItemView() {
            // Builds the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }

    }

}
