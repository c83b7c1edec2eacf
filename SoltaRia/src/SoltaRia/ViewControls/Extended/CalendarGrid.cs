using SoltaRia.Definitions.Enums;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// The grid around a calendar dialog's content; CalendarState tells which content (day grid or
    /// month/year picker) it holds, and it measures itself anew when that changes.
    /// </summary>
    public class CalendarGrid : Grid
    {
        public static readonly BindableProperty CalendarStateProperty = BindableProperty.Create(
            nameof(CalendarState), typeof(CalendarState), typeof(CalendarGrid), CalendarState.None,
            propertyChanged: (b, o, n) => ((CalendarGrid)b).InvalidateMeasure());

        public CalendarState CalendarState
        {
            get => (CalendarState)GetValue(CalendarStateProperty);
            set => SetValue(CalendarStateProperty, value);
        }
    }
}
