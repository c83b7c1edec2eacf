/*
 * Builds the display model for one day of available appointment times: the day label comes from
 * the first entry in the response's dates, and each entry becomes its own selectable time item in
 * local time.
 */
using TalvoNex.Extensions;
using DataModel.Responses.Covid;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.HR.Covid
{
    public class AvailableDateItemViewModel : BaseViewModel
    {
        public ICommand AvailableTimeTapCommand { get; set; }

        public AvailableDateItemViewModel(CovidAvailableDates avalableDates)
        {
            var dateTime =
                avalableDates?.Dates?.FirstOrDefault().Date.ToLocalTime();
            // DateText is null only when the argument or its Dates is null; otherwise it reads as
            // the day number followed by the month's genitive name.
            DateText = dateTime.HasValue ? $"{dateTime.Value.Day} {dateTime.Value.MonthGenitiveName()}" : null;

            AvailableTimeCollection = avalableDates?.Dates?.Select(x => new AvailableTimeItemViewModel(x))?.ToList();
        }

        public string DateText { get; }

        public IEnumerable<AvailableTimeItemViewModel> AvailableTimeCollection { get; }
    }
}
