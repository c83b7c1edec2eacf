// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    /// <summary>
    /// A header that is always shown and a content shown only while IsExpanded. Tapping the header
    /// (on a phone, or a host calling TapGestureRecognizer.SendTapped on it) toggles IsExpanded.
    /// The header and, when expanded, the content are the layout's children, in Direction's order.
    /// AnimationLength is only held; ForceUpdateSizeCommand gives the binding source a command that
    /// makes the expander measure itself again.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class Expander : StackLayout
    {
        #region -- Properties --

        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(
            nameof(Header), typeof(View), typeof(Expander), null, propertyChanged: OnHeaderChanged);

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(
            nameof(Content), typeof(View), typeof(Expander), null, propertyChanged: OnPartChanged);

        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
            nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: OnPartChanged);

        public static readonly BindableProperty DirectionProperty = BindableProperty.Create(
            nameof(Direction), typeof(ExpandDirection), typeof(Expander), ExpandDirection.Down, propertyChanged: OnPartChanged);

        public static readonly BindableProperty AnimationLengthProperty = BindableProperty.Create(
            nameof(AnimationLength), typeof(uint), typeof(Expander), 250u);

        public static readonly BindableProperty ForceUpdateSizeCommandProperty = BindableProperty.Create(
            nameof(ForceUpdateSizeCommand), typeof(ICommand), typeof(Expander), null, BindingMode.OneWayToSource,
            defaultValueCreator: bindable => new Command(((Expander)bindable).ForceUpdateSize));

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public ExpandDirection Direction
        {
            get => (ExpandDirection)GetValue(DirectionProperty);
            set => SetValue(DirectionProperty, value);
        }

        public uint AnimationLength
        {
            get => (uint)GetValue(AnimationLengthProperty);
            set => SetValue(AnimationLengthProperty, value);
        }

        public ICommand ForceUpdateSizeCommand
        {
            get => (ICommand)GetValue(ForceUpdateSizeCommandProperty);
            set => SetValue(ForceUpdateSizeCommandProperty, value);
        }

        #endregion

        private readonly TapGestureRecognizer _headerTap;

        public Expander()
        {
            Spacing = 0;
            _headerTap = new TapGestureRecognizer();
            _headerTap.Tapped += (sender, e) =>
            {
                if (IsEnabled)
                {
                    IsExpanded = !IsExpanded;
                }
            };
        }

        public void ForceUpdateSize()
        {
            InvalidateMeasure();
        }

        #region -- Private helpers --

        private static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            (oldValue as View)?.GestureRecognizers.Remove(expander._headerTap);
            (newValue as View)?.GestureRecognizers.Add(expander._headerTap);
            expander.UpdateChildren();
        }

        private static void OnPartChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Expander)bindable).UpdateChildren();
        }

        private void UpdateChildren()
        {
            // Children are rebuilt on every change, so the content appears or disappears at once,
            // with no animation; the toolkit's Expander animates the content's size over
            // AnimationLength.
            Children.Clear();
            var content = IsExpanded ? Content : null;
            var first = Direction == ExpandDirection.Up ? content : Header;
            var second = Direction == ExpandDirection.Up ? Header : content;
            if (first != null)
            {
                Children.Add(first);
            }

            if (second != null)
            {
                Children.Add(second);
            }
        }

        #endregion
    }
}
