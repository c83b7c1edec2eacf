// Stand-in for the Sharpnado.CollectionView package (not served here): only the members this app uses.
namespace Sharpnado.CollectionView.RenderedViews
{
    /// <summary>
    /// The older name of CollectionView, laid out horizontally.
    /// </summary>
    public class HorizontalListView : CollectionView
    {
    }
}
