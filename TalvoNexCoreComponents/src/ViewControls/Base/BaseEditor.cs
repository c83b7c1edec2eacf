/*
 * Editor that can cap its measured height. Changing MaxHeightRequest invalidates the measurement,
 * and OnMeasure then clamps the base height to the cap while keeping the base width.
 */
using System;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    public class BaseEditor : Editor
    {
        public static readonly BindableProperty MaxHeightRequestProperty =
            BindableProperty.Create(nameof(MaxHeightRequest), typeof(double), typeof(BaseEditor), propertyChanged: (sender, newValue, oldValue) =>
            {
                // Invalidating makes layout call OnMeasure again, so a new cap takes effect at
                // once.
                var editor = (BaseEditor) sender;
                editor.InvalidateMeasure();
            });

        public double MaxHeightRequest
        {
            get => (double) GetValue(MaxHeightRequestProperty);
            set => SetValue(MaxHeightRequestProperty, value);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var measureRequest = base.OnMeasure(widthConstraint, heightConstraint);

            // Zero or a negative value, including the default of 0, disables the cap. For example,
            // with a cap of 100 a measured height of 140 becomes 100, while 80 stays 80.
            if (MaxHeightRequest > 0)
            {
                return new SizeRequest(new Size(measureRequest.Request.Width, Math.Min(MaxHeightRequest, measureRequest.Request.Height)));
            }

            return measureRequest;
        }
    }
}
