// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    /// <summary>
    /// Rounded corners for any view; off the phone the radius is only held.
    /// </summary>
    public static class CornerRadiusEffect
    {
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.CreateAttached(
            "CornerRadius", typeof(CornerRadius), typeof(CornerRadiusEffect), default(CornerRadius));

        public static CornerRadius GetCornerRadius(BindableObject bindable) => (CornerRadius)bindable.GetValue(CornerRadiusProperty);

        public static void SetCornerRadius(BindableObject bindable, CornerRadius value) => bindable.SetValue(CornerRadiusProperty, value);
    }
}
