/*
 * Code-behind for another StackLayout built entirely from its compiled XAML.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.GlobalSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlobalSearchGroupItemShimmerView : StackLayout
    {
        public GlobalSearchGroupItemShimmerView()
        {
            // Creates the children declared in XAML; without it nothing appears.
            InitializeComponent ();
        }
    }
}
