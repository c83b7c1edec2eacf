using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A collection view whose ItemTemplate is a TemplateBuilder, so each item gets the template its
    /// triggers pick.
    /// </summary>
    public class TemplateBuilderCollectionView : CollectionView
    {
        public TemplateBuilderCollectionView()
        {
            SelectionMode = SelectionMode.None;
        }
    }
}
