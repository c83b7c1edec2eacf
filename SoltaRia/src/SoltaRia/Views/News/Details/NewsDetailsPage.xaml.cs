/*
 * Code-behind for a compiled XAML page whose constructor only loads its markup.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.News.Details
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewsDetailsPage
	{
		public NewsDetailsPage()
		{
			// Builds the controls declared in the XAML.
			InitializeComponent();
		}
	}
}
