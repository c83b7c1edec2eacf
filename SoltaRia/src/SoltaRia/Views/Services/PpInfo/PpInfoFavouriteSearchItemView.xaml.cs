/*
 * Code-behind for a StackLayout whose content is defined in XAML.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.PpInfo;

public partial class PpInfoFavouriteSearchItemView : StackLayout
{
	public PpInfoFavouriteSearchItemView()
	{
		// Loads the elements declared in the paired XAML markup.
		InitializeComponent();
	}
}
