// Stand-in for the Sharpnado.CollectionView package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace Sharpnado.CollectionView.RenderedViews
{
    /// <summary>
    /// An item cell that can be dragged when the list allows drag and drop.
    /// </summary>
    public class DraggableViewCell : ViewCell
    {
    }
}
