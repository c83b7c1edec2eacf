// Stand-in for the XamEffects package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace XamEffects
{
    /// <summary>
    /// The touch ripple colour of a view; off the phone it is only held.
    /// </summary>
    public static class TouchEffect
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.CreateAttached(
            "Color", typeof(Color), typeof(TouchEffect), Color.Default);

        public static Color GetColor(BindableObject bindable) => (Color)bindable.GetValue(ColorProperty);

        public static void SetColor(BindableObject bindable, Color value) => bindable.SetValue(ColorProperty, value);
    }
}
