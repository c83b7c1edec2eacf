/*
 * Trigger action that focuses the sender when IsFocused is true and unfocuses it otherwise. A null
 * sender is ignored.
 */
using Xamarin.Forms;

namespace SoltaRia.Triggers
{
    public class VisualElemetFocusTrigger : TriggerAction<VisualElement>
    {
        public bool IsFocused { get; set; }

        protected override void Invoke(VisualElement sender)
        {
            if (IsFocused)
            {
                sender?.Focus();
            }
            else
            {
                sender?.Unfocus();
            }
        }
    }
}
