// Stand-in for the XamEffects package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace XamEffects
{
    /// <summary>
    /// Whether the children of a touch-effect view let touches through to it; off the phone the
    /// value is only held.
    /// </summary>
    public static class EffectsConfig
    {
        public static readonly BindableProperty ChildrenInputTransparentProperty = BindableProperty.CreateAttached(
            "ChildrenInputTransparent", typeof(bool), typeof(EffectsConfig), true);

        public static bool GetChildrenInputTransparent(BindableObject bindable) => (bool)bindable.GetValue(ChildrenInputTransparentProperty);

        public static void SetChildrenInputTransparent(BindableObject bindable, bool value) => bindable.SetValue(ChildrenInputTransparentProperty, value);
    }
}
