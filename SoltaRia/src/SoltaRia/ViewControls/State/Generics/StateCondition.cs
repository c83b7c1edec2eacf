using Xamarin.Forms;

namespace SoltaRia.ViewControls.State.Generics
{
    /// <summary>
    /// Pairs a state value with the view shown in that state; Content takes the XAML child.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class StateCondition<TState> : View
    {
        public TState State { get; set; }

        public View Content { get; set; }
    }
}
