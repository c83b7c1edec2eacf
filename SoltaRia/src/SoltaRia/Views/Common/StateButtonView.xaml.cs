/*
 * Code-behind with no logic of its own; the view's layout lives in its paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StateButtonView : ContentView
    {
        public StateButtonView()
        {
            InitializeComponent();
        }
    }
}
