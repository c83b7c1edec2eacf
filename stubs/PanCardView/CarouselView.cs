// Stand-in for the CardsView (PanCardView) package (not served here): only the members this app uses.
namespace PanCardView
{
    /// <summary>
    /// Cards side by side, swiped left and right.
    /// </summary>
    public class CarouselView : CardsView
    {
    }
}
