using Xamarin.Forms;

namespace SoltaRia.Views.Services.Coworking
{
	public partial class CoworkingSearchView : ContentView
	{
		public CoworkingSearchView()
		{
			// Loads the XAML layout; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
