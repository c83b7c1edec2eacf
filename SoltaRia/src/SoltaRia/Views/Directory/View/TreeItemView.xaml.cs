/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML.
 */
using SoltaRia.ViewModels.Directory;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TreeItemView : ContentView
	{
		public TreeItemView()
		{
			// Builds the XAML-defined children; named elements are null before this call.
			InitializeComponent();
		}
	}
}
