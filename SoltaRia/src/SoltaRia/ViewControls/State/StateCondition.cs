/*
 * Pairs a PageStateType value with a child view, which XAML assigns to Content implicitly.
 */
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.State
{
    [ContentProperty(nameof(Content))]
    public class StateCondition : View
    {
        public PageStateType PageState { get; set; }

        public View Content { get; set; }
    }
}
