// Stand-in for the CardsView (PanCardView) package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace PanCardView.Controls
{
    /// <summary>
    /// A ScrollView that lets the cards inside it take horizontal swipes on the phone.
    /// </summary>
    public class ParentScrollView : ScrollView
    {
    }
}
