// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    /// <summary>
    /// A drop shadow for any view; off the phone its values are only held.
    /// </summary>
    public static class ShadowEffect
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.CreateAttached(
            "Color", typeof(Color), typeof(ShadowEffect), Color.Default);

        /// <summary>
        /// OffsetX, which the toolkit also offers, has no property in this stub.
        /// </summary>
        public static readonly BindableProperty OffsetYProperty = BindableProperty.CreateAttached(
            "OffsetY", typeof(double), typeof(ShadowEffect), 0d);

        public static readonly BindableProperty OpacityProperty = BindableProperty.CreateAttached(
            "Opacity", typeof(double), typeof(ShadowEffect), 1d);

        public static readonly BindableProperty RadiusProperty = BindableProperty.CreateAttached(
            "Radius", typeof(double), typeof(ShadowEffect), 0d);

        public static Color GetColor(BindableObject bindable) => (Color)bindable.GetValue(ColorProperty);

        public static void SetColor(BindableObject bindable, Color value) => bindable.SetValue(ColorProperty, value);

        public static double GetOffsetY(BindableObject bindable) => (double)bindable.GetValue(OffsetYProperty);

        public static void SetOffsetY(BindableObject bindable, double value) => bindable.SetValue(OffsetYProperty, value);

        public static double GetOpacity(BindableObject bindable) => (double)bindable.GetValue(OpacityProperty);

        public static void SetOpacity(BindableObject bindable, double value) => bindable.SetValue(OpacityProperty, value);

        public static double GetRadius(BindableObject bindable) => (double)bindable.GetValue(RadiusProperty);

        public static void SetRadius(BindableObject bindable, double value) => bindable.SetValue(RadiusProperty, value);
    }
}
