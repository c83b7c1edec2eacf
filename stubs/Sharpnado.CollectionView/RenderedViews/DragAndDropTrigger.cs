// Stand-in for the Sharpnado.CollectionView package (not served here): only the members this app uses.
namespace Sharpnado.CollectionView.RenderedViews
{
    public enum DragAndDropTrigger
    {
        Pan,
        LongTap
    }
}
