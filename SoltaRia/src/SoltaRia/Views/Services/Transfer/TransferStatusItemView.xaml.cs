/*
 * Code-behind for a Xamarin.Forms view whose content is declared in XAML.
 */
#region Application
namespace SoltaRia.Views.Services.Transfer {
	public partial class TransferStatusItemView : Xamarin.Forms.ContentView {
		public TransferStatusItemView() {
			// Loads the XAML-declared layout; without this call the view stays empty.
			InitializeComponent();
		}
	}
}
#endregion
