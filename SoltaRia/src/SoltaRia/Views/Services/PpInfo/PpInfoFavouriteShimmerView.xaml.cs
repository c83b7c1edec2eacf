/*
 * Code-behind for a StackLayout whose children come from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.PpInfo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PpInfoFavouriteShimmerView : StackLayout
	{
		public PpInfoFavouriteShimmerView()
		{
            // Builds the children from the compiled XAML; without this call the layout stays
            // empty.
            InitializeComponent();
		}
	}
}
