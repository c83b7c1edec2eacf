/*
 * Raises the content view's measured height request to a bindable floor, keeping the base width
 * and minimum size.
 */
using System;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A content view that is never measured lower than MinimumDesiredHeightRequest, so it keeps its room while its
    /// content is empty.
    /// </summary>
    public class MinimumDesiredSizeContentView : ContentView
    {
        /// <summary>
        /// The default of 0 leaves the base measure as it is. Changing the value invalidates the
        /// measure, so layout runs again with the new floor.
        /// </summary>
        public static readonly BindableProperty MinimumDesiredHeightRequestProperty = BindableProperty.Create(
            nameof(MinimumDesiredHeightRequest), typeof(double), typeof(MinimumDesiredSizeContentView), 0d,
            propertyChanged: (b, o, n) => ((MinimumDesiredSizeContentView)b).InvalidateMeasure());

        public double MinimumDesiredHeightRequest
        {
            get => (double)GetValue(MinimumDesiredHeightRequestProperty);
            set => SetValue(MinimumDesiredHeightRequestProperty, value);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var measure = base.OnMeasure(widthConstraint, heightConstraint);
            // For example, content measuring 20 with a floor of 60 gives 60, and content measuring
            // 90 keeps 90. No upper cap applies.
            var height = Math.Max(MinimumDesiredHeightRequest, measure.Request.Height);

            return new SizeRequest(new Size(measure.Request.Width, height), measure.Minimum);
        }
    }
}
