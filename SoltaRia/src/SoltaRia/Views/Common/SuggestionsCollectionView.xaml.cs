/*
 * Code-behind with no logic; the view's content is built from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SuggestionsCollectionView : ContentView
    {
        public SuggestionsCollectionView()
        {
            InitializeComponent();
        }
    }
}
