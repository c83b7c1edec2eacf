/*
 * Wraps one birthday response for display in a list, formatting its next-birthday date as month,
 * year and title strings. The ShouldShow flags compare these strings with the item returned by the
 * previous-item callback, so a heading appears only where it changes; when the callback returns
 * null, every flag is true except the year.
 */
using System;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Birthdays
{
    public class BirthdayItemViewModel
    {
        private readonly DataModel.Responses.Birthdays.BirthdayResponse _source;
        private readonly IDateTimeService _dateTimeService;
        /// <summary>
        /// Called with this item on every flag read. A null result marks the item as having no
        /// predecessor.
        /// </summary>
        private readonly Func<BirthdayItemViewModel, BirthdayItemViewModel> _previousItem;

        public BirthdayItemViewModel(IDateTimeService dateTimeService, DataModel.Responses.Birthdays.BirthdayResponse source, Func<BirthdayItemViewModel, BirthdayItemViewModel> previousItem)
        {
            _source = source;
            _dateTimeService = dateTimeService;
            _previousItem = previousItem;
        }

        public string Login => _source.EmployeeLogin;

        public DateTime BirthdayDate => _source.NextBirthday;

        public bool IsToday => BirthdayDate.Date == _dateTimeService.Now.Date;

        public string Month => BirthdayDate.GetFullMonth();

        public string Year => $"{BirthdayDate.Year}";

        public string Title => $"{BirthdayDate.GetDayOfWeek()}, {BirthdayDate.Day} {BirthdayDate.GetMonthShortName(false)}";

        public bool ShouldShowMonth => _previousItem(this)?.Month != Month;

        /// <summary>
        /// Birthdays in the current year never show a year, even for the first item.
        /// </summary>
        public bool ShouldShowYear => BirthdayDate.Year != _dateTimeService.Now.Year && _previousItem(this)?.Year != Year;

        public bool ShouldShowTitle => _previousItem(this)?.Title != Title;
    }
}
