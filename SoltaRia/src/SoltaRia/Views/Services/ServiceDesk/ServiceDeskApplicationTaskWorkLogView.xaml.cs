/*
 * Keeps the work-log list scrolled to its last item whenever the list's height or items source
 * changes, and whenever an observable items source reports a change.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk;

public partial class ServiceDeskApplicationTaskWorkLogView
{
    public ServiceDeskApplicationTaskWorkLogView()
    {
        InitializeComponent();

        collectionView.PropertyChanged += async (s, e) =>
        {
            switch (e.PropertyName)
            {
                case nameof(Height):
                case nameof(CollectionView.ItemsSource):
                    await ScrollToBottomAsync();

                    if (collectionView.ItemsSource is INotifyCollectionChanged incc)
                    {
                        incc.CollectionChanged += async (c, d) => await ScrollToBottomAsync();
                    }

                    break;
            }
        };
    }

    private async Task ScrollToBottomAsync()
    {
        // Defers the rest of the method until after the caller's handler returns, so the scroll
        // happens after the current change has been processed.
        await Task.Yield();
        
        if (collectionView.ItemsSource is ICollection itemsSource &&
            itemsSource.Count > 0)
        {
            // With five items this scrolls to index 4. Empty sources and sources that are not an
            // ICollection are skipped.
            collectionView.ScrollTo(itemsSource.Count - 1, position: ScrollToPosition.End, animate: false);
        }
    }
}
