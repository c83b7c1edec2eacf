/*
 * Resizes the hosting list cell when child views change, debouncing bursts so the ViewCell's size
 * is recomputed once, 200 ms after the last change, on the main thread.
 */
using System.Runtime.CompilerServices;

using DebounceThrottle;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.GlobalSearch
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GlobalSearchGroupView : StackLayout
	{
		private readonly DebounceDispatcher _debounce = new DebounceDispatcher(200);

		public GlobalSearchGroupView()
		{
			InitializeComponent();
		}

		private void OnChildChanged(object sender, ElementEventArgs e)
		{
			// A view outside a ViewCell has no cell to resize, so its child changes are ignored.
			if (Container.Parent is ViewCell viewCell)
			{
				_debounce.Debounce(() => Device.BeginInvokeOnMainThread(viewCell.ForceUpdateSize));
			}
		}
	}
}
