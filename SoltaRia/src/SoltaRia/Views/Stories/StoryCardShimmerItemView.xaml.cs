/*
 * A StackLayout whose child views are declared in compiled XAML rather than built in code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Stories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoryCardShimmerItemView : StackLayout
    {
        public StoryCardShimmerItemView()
        {
            // Loads the children declared in XAML into this layout; skipping it leaves the layout
            // empty.
            InitializeComponent();
        }
    }
}
