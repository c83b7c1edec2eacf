/*
 * Turns an absence record into display text: a Russian title, an emoji image and a period line.
 * The record is either a directory Vacation or a holidays-service item. The second constructor
 * maps the holiday type onto a Type_ID code and hands the result to the first constructor. The
 * first constructor picks the text from GetVacationType and from where Dt_From and Dt_To fall
 * relative to today. For an absence already under way, SetDuration counts the time left from
 * today.
 */
using System;
using Xamarin.Forms;
using DataModel.Directory;
using DataModel.Enums.Holidays;
using DataModel.Responses.Holidays;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;

namespace SoltaRia.Definitions.Models
{
    public class AppVacationModel
    {
        public AppVacationModel(Vacation vacation)
        {
            // An upcoming absence shows its full date range, and one ending today gets a fixed
            // phrase. Otherwise the end date and the time left are shown. The Planned case below
            // replaces this value.
            Period = vacation.Dt_From.Date >= DateTime.Today
                ? $"{DisplayDate(vacation.Dt_From)} — {DisplayDate(vacation.Dt_To)}"
                : vacation.Dt_To.Date == DateTime.Today
                    ? "Сегодня последний день"
                    : $"По {DisplayDate(vacation.Dt_To)}, ещё {SetDuration(vacation.Dt_To)}";

            // A VacationType value with no case here leaves Title and ImageSrc null.
            switch (vacation.GetVacationType())
            {
                case VacationType.Vacation:
                    // The comparison is strict, so a vacation starting today already counts as
                    // under way. Business trips and decrees starting today still read as
                    // departing.
                    if (vacation.Dt_From > DateTime.Today)
                    {
                        Title = "Уходит в отпуск";
                        // The string converts implicitly to an ImageSource.
                        ImageSrc = "ic_emogi_vacation";
                    }
                    else
                    {
                        Title = $"В отпуске";
                        ImageSrc = "ic_emogi_beach";
                    }

                    break;
                case VacationType.BusinessTrip:
                    Title = vacation.Dt_From >= DateTime.Today ? $"Отправляется в командировку" : $"В командировке";
                    ImageSrc = "ic_emogi_airplane";
                    break;

                case VacationType.Planned:
                    // A planned absence shows a period only while it has not started. Once it has
                    // started, Title and ImageSrc stay null and Period stays empty.
                    Period = string.Empty;
                    if (vacation.Dt_From >= DateTime.Today)
                    {
                        Title = "Уходит в отпуск";
                        ImageSrc = "ic_emogi_vacation";
                        Period = $"{DisplayDate(vacation.Dt_From)} — {DisplayDate(vacation.Dt_To)}";
                    }

                    break;

                case VacationType.Decree:
                    Title = vacation.Dt_From >= DateTime.Today ? "Уходит в декрет" : "В декрете";
                    ImageSrc = "ic_emogi_chick";
                    break;
            }
        }

        /// <summary>
        /// An absence from the holidays service, described like the matching directory absence type.
        /// </summary>
        public AppVacationModel(HolidayItemResponse holiday)
            : this(new Vacation
            {
                Dt_From = holiday.DateFrom,
                Dt_To = holiday.DateTill,
                Type_ID = holiday.Type switch
                {
                    HolidayType.BusinessTrip => "K",
                    HolidayType.MaternityLeave => "C",
                    _ => "O"
                }
            })
        {
        }

        public ImageSource ImageSrc { get; }
        public string Title { get; }
        public string Period { get; }

        private static string DisplayDate(DateTime date)
        {
            // Builds day, short month name and year, separated by spaces.
            return $"{date.Day} {date.GetMonthShortName(true)} {date.Year}";
        }

        /// <summary>
        /// Returns the time from today to toDate as Russian text. Up to 60 days it is a plain day
        /// count; beyond that it is years, months and days, with zero parts left out.
        /// </summary>
        private static string SetDuration(DateTime toDate)
        {
            var beforeDate = DateTime.Today;

            var timeDifference = toDate - beforeDate;
            if (timeDifference.TotalDays <= 60)
            {
                return $"{(int) timeDifference.TotalDays} {((int) timeDifference.TotalDays).FormatEnding("день", "дня", "дней")}";
            }

            // Starts from the calendar-year difference and drops a year if adding that many years
            // to today overshoots toDate. For example, from a March today to a February two years
            // later, 2 becomes 1.
            var years = toDate.Year - beforeDate.Year;
            var months = 0;

            var checkingDate = beforeDate.AddMonths(12 * years);

            if (checkingDate > toDate)
            {
                years--;
                checkingDate = beforeDate.AddMonths(12 * years);
            }

            // Counts months until one past the last month that fits, so the decrement after the
            // loop leaves the largest whole number of months.
            while (checkingDate <= toDate)
            {
                months++;
                checkingDate = beforeDate.AddMonths(12 * years + months);
            }

            months--;

            beforeDate = beforeDate.AddMonths(12 * years + months);

            // The whole days left after the years and months are added to today.
            var result = toDate - beforeDate;
            var days = result.Days;

            var list = new System.Collections.Generic.List<string>();

            // Each part gets its word form from FormatEnding, chosen by its own count.
            if (years > 0) list.Add($"{years} {years.FormatEnding("год", "года", "лет")}");
            if (months > 0) list.Add($"{months} {months.FormatEnding("месяц", "месяца", "месяцев")}");
            if (days > 0) list.Add($"{days} {days.FormatEnding("день", "дня", "дней")}");

            return string.Join(" ", list);
        }
    }
}
