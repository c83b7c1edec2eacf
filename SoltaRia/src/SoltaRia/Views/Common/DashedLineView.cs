/*
 * Draws a horizontal dashed line that fills the view's width and uses the view's height as its
 * stroke thickness. UpdateLine rebuilds the stroke, the length and the dash pattern from
 * DashColor, DashWidth and the current size. It runs on construction, on every size change and
 * whenever either property changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A horizontal dashed line as thick as the view is high, in DashColor, with dashes (and gaps)
    /// DashWidth long.
    /// </summary>
    public class DashedLineView : ContentView
    {
        private readonly Line _line;

        public static readonly BindableProperty DashColorProperty = BindableProperty.Create(
            nameof(DashColor), typeof(Color), typeof(DashedLineView), AppColor.DashedViewColor,
            propertyChanged: (b, o, n) => ((DashedLineView)b).UpdateLine());

        public static readonly BindableProperty DashWidthProperty = BindableProperty.Create(
            nameof(DashWidth), typeof(double), typeof(DashedLineView), 4d,
            propertyChanged: (b, o, n) => ((DashedLineView)b).UpdateLine());

        public DashedLineView()
        {
            _line = new Line { VerticalOptions = LayoutOptions.Center };
            Content = _line;
            // Width and Height are known only after layout, so the line is recomputed whenever
            // they change.
            SizeChanged += (sender, args) => UpdateLine();
            UpdateLine();
        }

        public Color DashColor
        {
            get => (Color)GetValue(DashColorProperty);
            set => SetValue(DashColorProperty, value);
        }

        public double DashWidth
        {
            get => (double)GetValue(DashWidthProperty);
            set => SetValue(DashWidthProperty, value);
        }

        private void UpdateLine()
        {
            // Before layout Height is not positive, so 1 is used, which also keeps the dash
            // division below from dividing by zero. Example: Height 2 and DashWidth 4 give a dash
            // array of {2, 2}, which is 4-unit dashes and 4-unit gaps.
            var thickness = Height > 0 ? Height : 1;
            _line.Stroke = new SolidColorBrush(DashColor);
            _line.StrokeThickness = thickness;
            _line.X2 = Width > 0 ? Width : 0;
            // The dash array is counted in stroke thicknesses.
            _line.StrokeDashArray = new DoubleCollection { DashWidth / thickness, DashWidth / thickness };
        }
    }
}
