/*
 * A reusable Xamarin.Forms view exposes a formatted description, a bullet color and a spacing as
 * bindable properties, so XAML bindings and styles can set them.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    public partial class BulletItemView : ContentView
    {
        /// <summary>
        /// The default is null, so the description stays empty until set.
        /// </summary>
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description),
            typeof(FormattedString), typeof(BulletItemView), null);

        public static readonly BindableProperty BulletColorProperty = BindableProperty.Create(nameof(BulletColor),
            typeof(Color), typeof(BulletItemView), defaultValue: AppColor.CherryRed);

        /// <summary>
        /// The default spacing is 6.0 when nothing else is set.
        /// </summary>
        public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing),
            typeof(double), typeof(BulletItemView), 6.0);

        public BulletItemView()
        {
            // This builds the children declared in the paired XAML, so it must run before they are
            // used.
            InitializeComponent();
        }

        public FormattedString Description
        {
            // The cast yields null while no description has been set.
            get => (FormattedString) GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public Color BulletColor
        {
            get => (Color) GetValue(BulletColorProperty);
            set => SetValue(BulletColorProperty, value);
        }

        public double Spacing
        {
            get => (double) GetValue(SpacingProperty);
            set => SetValue(SpacingProperty, value);
        }
    }
}
