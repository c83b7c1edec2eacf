/*
 * Adds one tap recognizer to the view it is attached to and calls Focus on ElementToFocus when
 * tapped; detaching removes that same recognizer.
 */
using Xamarin.Forms;

namespace SoltaRia.Behaviors
{
    /// <summary>
    /// A tap on the view focuses ElementToFocus (e.g. opens a hidden date picker).
    /// </summary>
    public class FocusElementBehavior : Behavior<View>
    {
        /// <summary>
        /// Created once per behavior instance, so attaching one behavior to several views shares
        /// one recognizer and one handler.
        /// </summary>
        private readonly TapGestureRecognizer _tapGestureRecognizer;

        public static readonly BindableProperty ElementToFocusProperty = BindableProperty.Create(
            nameof(ElementToFocus), typeof(VisualElement), typeof(FocusElementBehavior));

        public FocusElementBehavior()
        {
            _tapGestureRecognizer = new TapGestureRecognizer();
            // The property is read at tap time, so rebinding takes effect at once; a null target
            // makes the tap do nothing.
            _tapGestureRecognizer.Tapped += (sender, args) => ElementToFocus?.Focus();
        }

        public VisualElement ElementToFocus
        {
            get => (VisualElement)GetValue(ElementToFocusProperty);
            set => SetValue(ElementToFocusProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.GestureRecognizers.Add(_tapGestureRecognizer);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            bindable.GestureRecognizers.Remove(_tapGestureRecognizer);
            base.OnDetachingFrom(bindable);
        }
    }
}
