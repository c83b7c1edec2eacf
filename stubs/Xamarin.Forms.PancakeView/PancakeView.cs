// Stand-in for the Xamarin.Forms.PancakeView package (not served here): only the members this app uses.
namespace Xamarin.Forms.PancakeView
{
    /// <summary>
    /// A content view with rounded corners, a border and a shadow. Off the phone these are only
    /// held; the border and shadow take the view's BindingContext so their values can be bound.
    /// </summary>
    public class PancakeView : ContentView
    {
        #region -- Properties --

        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            nameof(CornerRadius), typeof(CornerRadius), typeof(PancakeView), default(CornerRadius));

        public static readonly BindableProperty BorderProperty = BindableProperty.Create(
            nameof(Border), typeof(Border), typeof(PancakeView), null, propertyChanged: OnPartChanged);

        public static readonly BindableProperty ShadowProperty = BindableProperty.Create(
            nameof(Shadow), typeof(DropShadow), typeof(PancakeView), null, propertyChanged: OnPartChanged);

        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(
            nameof(HasShadow), typeof(bool), typeof(PancakeView), false);

        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public Border Border
        {
            get => (Border)GetValue(BorderProperty);
            set => SetValue(BorderProperty, value);
        }

        public DropShadow Shadow
        {
            get => (DropShadow)GetValue(ShadowProperty);
            set => SetValue(ShadowProperty, value);
        }

        public bool HasShadow
        {
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }

        #endregion

        #region -- Overrides --

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            PassBindingContext(Border);
            PassBindingContext(Shadow);
        }

        #endregion

        #region -- Private helpers --

        private static void OnPartChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((PancakeView)bindable).PassBindingContext(newValue as BindableObject);
        }

        private void PassBindingContext(BindableObject part)
        {
            if (part != null)
            {
                SetInheritedBindingContext(part, BindingContext);
            }
        }

        #endregion
    }
}
