/*
 * Builds the layout data for one month of the vacations grid. It creates a day model for every
 * date in the month and feeds the same models to the header styles and to the body styles. Only
 * today and weekends become body styles. It also adds one fixed-width column per day and formats a
 * capitalised month-and-year title in the app's culture. The employee rows are assigned later
 * through Employees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Views.Services.Vacations;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Services.Vacations
{
    public class EmployeesVacationsMonthViewModel
    {
        /// <summary>
        /// Fixed width of every day column.
        /// </summary>
        public static readonly double CellSize = 26.0f;

        public ColumnDefinitionCollection ColumnsCollection { get; } = new ColumnDefinitionCollection();

        public EmployeesVacationsMonthViewModel(DateTime date, HashSet<DateTime> daysOff)
        {
            Date = date;
            List<EmployeeCalendarDayViewModel> daysModelsList =
                Enumerable.Range(1, DateTime.DaysInMonth(date.Year, date.Month))
                    .Select(day => new EmployeeCalendarDayViewModel(
                        new DateTime(date.Year, date.Month, day),
                        daysOff))
                    .ToList();
            HeaderStyles =
                daysModelsList.Cast<ICalendarHeaderCellStyle>().ToList();
            // Plain weekdays get no body style; only highlighted days need a coloured cell.
            CellStyles = daysModelsList.Where(day => day.IsToday || day.IsWeekend).Cast<ICalendarCellStyle>()
                .ToList();
            // Adds exactly one column per day, so a 30-day month gets 30 columns of 26 units each.
            Enumerable.Range(1, DateTime.DaysInMonth(date.Year, date.Month))
                .ForEach(day =>
                {
                    ColumnsCollection.Add(new ColumnDefinition
                    {
                        Width = CellSize
                    });
                });
        }

        public DateTime Date { get; }

        public IList<ICalendarHeaderCellStyle> HeaderStyles { get; }

        public IEnumerable<ICalendarCellStyle> CellStyles { get; }

        public string Title
        {
            get
            {
                string monthName = Date.ToString("MMMM", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo);
                // Capitalises only the first letter, so "march" becomes "March" followed by the
                // year.
                return $"{monthName[0].ToString().ToUpper()}{monthName.Substring(1)} {Date.Year}";
            }
        }

        public IList<EmployeeVacationsViewModel> Employees { get; set; }
    }
}
