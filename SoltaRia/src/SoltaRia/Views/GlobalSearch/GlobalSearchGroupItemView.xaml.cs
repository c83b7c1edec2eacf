/*
 * Code-behind for a StackLayout whose child layout comes from build-time compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.GlobalSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlobalSearchGroupItemView : StackLayout
    {
        public GlobalSearchGroupItemView()
        {
            // Builds the XAML-declared children.
            InitializeComponent();
        }
    }
}
