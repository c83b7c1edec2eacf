// Stand-in for the Xamarin.Forms.PancakeView package (not served here): only the members this app uses.
namespace Xamarin.Forms.PancakeView
{
    /// <summary>
    /// The border line of a PancakeView.
    /// </summary>
    public class Border : BindableObject
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(
            nameof(Color), typeof(Color), typeof(Border), Color.Default);

        public static readonly BindableProperty ThicknessProperty = BindableProperty.Create(
            nameof(Thickness), typeof(int), typeof(Border), 0);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public int Thickness
        {
            get => (int)GetValue(ThicknessProperty);
            set => SetValue(ThicknessProperty, value);
        }
    }
}
