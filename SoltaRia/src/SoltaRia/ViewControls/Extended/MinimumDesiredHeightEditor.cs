using System;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// An editor that is never measured lower than MinimumDesiredHeightRequest (and, as its base, never
    /// higher than MaxHeightRequest), so an empty auto-sized editor still offers room to type.
    /// </summary>
    public class MinimumDesiredHeightEditor : BaseEditor
    {
        public static readonly BindableProperty MinimumDesiredHeightRequestProperty = BindableProperty.Create(
            nameof(MinimumDesiredHeightRequest), typeof(double), typeof(MinimumDesiredHeightEditor), 0d,
            propertyChanged: (b, o, n) => ((MinimumDesiredHeightEditor)b).InvalidateMeasure());

        public double MinimumDesiredHeightRequest
        {
            get => (double)GetValue(MinimumDesiredHeightRequestProperty);
            set => SetValue(MinimumDesiredHeightRequestProperty, value);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var measure = base.OnMeasure(widthConstraint, heightConstraint);
            var height = Math.Max(MinimumDesiredHeightRequest, measure.Request.Height);
            if (MaxHeightRequest > 0)
                height = Math.Min(MaxHeightRequest, height);

            return new SizeRequest(new Size(measure.Request.Width, height), measure.Minimum);
        }
    }
}
