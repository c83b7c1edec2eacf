/*
 * Position and fill colour of one calendar day cell.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Vacations
{
    public interface ICalendarCellStyle
    {
        int Index { get; }

        Color FillColor { get; }
    }
}
