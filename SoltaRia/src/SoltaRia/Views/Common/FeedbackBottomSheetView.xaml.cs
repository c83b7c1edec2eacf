/*
 * Code-behind for a StackLayout view whose content is declared in XAML compiled at build time.
 */
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FeedbackBottomSheetView : StackLayout
	{
		public FeedbackBottomSheetView()
		{
			// Builds the XAML-declared children; named elements are null until this runs.
			InitializeComponent();
		}
	}
}
