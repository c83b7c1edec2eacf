/*
 * Keeps the collection view scrolled to its last item: when its items source is replaced, or an
 * observable source raises a collection change, the page scrolls to the end and shows the view.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.BusinessTrips;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.BusinessTrips
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class BusinessTripCoordinationPage : BasePage
	{
        public BusinessTripCoordinationPage ()
		{
			InitializeComponent ();

			// Watching ItemsSource catches a source bound after InitializeComponent.
			collectionView.PropertyChanged += (async (s, e) =>
			{
				if (e.PropertyName == nameof(collectionView.ItemsSource))
				{
					await ScrollToBottomAsync();

					if(collectionView.ItemsSource is INotifyCollectionChanged observableItemsSource)
                    {
						observableItemsSource.CollectionChanged += async (p, k) =>
						{
							await ScrollToBottomAsync();
						};
                    }
				} 
			});
        }

		private async Task ScrollToBottomAsync()
        {
			// Yielding first lets the view take in the new items before scrolling.
			await Task.Yield();

			if (collectionView.ItemsSource is ICollection items && items.Count > 0)
			{
				// With 5 items this scrolls to index 4; group index -1 means ungrouped.
				collectionView.ScrollTo(items.Count - 1, -1, ScrollToPosition.End, false);
				// Opacity becomes 1 only once there are items, so an empty source leaves it
				// unchanged.
				collectionView.Opacity = 1;
			}
		}
	}
}
