/*
 * CalendarHeaderRowView orders cells by Index and labels each one Index + 1.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Vacations
{
    public interface ICalendarHeaderCellStyle
    {
        int Index { get; }

        Color TextColor { get; }

        string FontFamily { get; }

        Color FillColor { get; }
    }
}
