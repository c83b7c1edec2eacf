/*
 * Models one day of the vacations calendar for a month grid. It exposes the day number and a
 * zero-based column index. Explicit interface members supply the body-cell fill and the header
 * fill, text colour and font, with today taking priority over weekends and plain days falling back
 * to white fill and grey text.
 */
using System;
using System.Collections.Generic;
using SoltaRia.Definitions.Models;
using SoltaRia.Views.Services.Vacations;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Vacations
{
    public class EmployeeCalendarDayViewModel : DayModel, ICalendarCellStyle, ICalendarHeaderCellStyle
    {
        public EmployeeCalendarDayViewModel(DateTime date, HashSet<DateTime> daysOff)
            : base(date, daysOff)
        {
        }

        public string DayNumber => $"{Date.Day}";

        /// <summary>
        /// Converts the one-based day to a column position, so the 1st lands in column 0 and the
        /// 31st in column 30.
        /// </summary>
        public int Index => Date.Day - 1;

        Color ICalendarCellStyle.FillColor =>
            IsToday
                ? AppColor.PaleBlue
                : (IsWeekend ? AppColor.Tutu : AppColor.White);

        Color ICalendarHeaderCellStyle.TextColor =>
            IsToday
                ? AppColor.Navy
                : (IsWeekend ? AppColor.CherryRed : AppColor.GreyChateau);

        string ICalendarHeaderCellStyle.FontFamily => IsToday ? AppFontFamily.OBMENOSansMedium : AppFontFamily.OBMENOSansRegular;

        Color ICalendarHeaderCellStyle.FillColor => IsToday ? AppColor.PaleBlue : AppColor.White;
    }
}
