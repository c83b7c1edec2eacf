// Stand-in for the CardsView (PanCardView) package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace PanCardView
{
    /// <summary>
    /// A carousel where the next card peeks in by PositionShiftValue.
    /// </summary>
    public class CoverFlowView : CarouselView
    {
        public static readonly BindableProperty PositionShiftValueProperty = BindableProperty.Create(
            nameof(PositionShiftValue), typeof(double), typeof(CoverFlowView), 0d);

        public double PositionShiftValue
        {
            get => (double)GetValue(PositionShiftValueProperty);
            set => SetValue(PositionShiftValueProperty, value);
        }
    }
}
