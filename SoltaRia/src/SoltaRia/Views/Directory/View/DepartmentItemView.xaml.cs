/*
 * Code-behind for a reusable Xamarin.Forms content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepartmentItemView : ContentView
    {
        public DepartmentItemView()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
