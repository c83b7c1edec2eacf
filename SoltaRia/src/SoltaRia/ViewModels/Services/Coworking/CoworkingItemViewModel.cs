/*
 * Wraps one coworking reservation for display and reads every property from the reservation on
 * each access, so nothing is cached. Most fields pass through with null-safe access. The date
 * label and its color come from one private routine that compares the reservation's From and To
 * dates with the injected clock's current date. Date and Color each call that routine separately,
 * so every read is recomputed against the clock's Now at that moment.
 */
using System;
using System.Windows.Input;
using DataModel.Coworking;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Coworking
{
    public class CoworkingItemViewModel : BaseViewModel
    {
        private readonly IDateTimeService _dateTimeService;

        public CoworkingItemViewModel(CoworkingReservation reservation, IDateTimeService dateTimeService)
        {
            Source = reservation;
            _dateTimeService = dateTimeService;
        }

        #region Properties

        public CoworkingReservation Source { get; }

        public string Id => Source.Id?.ToString();

        public string Name => Source.MainResource?.Name;

        public bool IsAttendee => Source.IsAttendee == true;

        public bool IsParking => Source.Type == CoworkingType.Parking;

        public string InitiatorName => Source.User?.Name;

        public string Floor => Source.MainResource?.GenericFloor?.Then(floor => $"Этаж {floor}");

        public string Date => GetDateDisplayAndColor().display;

        public string Address => Source.CoworkingAddress;

        /// <summary>
        /// With a floor the result is the address plus ", этаж N". With no main resource or no
        /// floor it falls back to the plain address, or to an empty string when the address is null
        /// too.
        /// </summary>
        public string AddressWithFloor => Source.MainResource?.GenericFloor is { } floor
            ? Source.CoworkingAddress + $", этаж {floor}"
            : Source.CoworkingAddress ?? "";

        /// <summary>
        /// Each time is formatted as hours without a leading zero, e.g. 9:05. A missing From or To
        /// leaves its side empty, so when both are missing the result is just " — ".
        /// </summary>
        public string Hours => Source.From?.ToString("H:mm", DefaultSettings.CurrentCultureInfo) +
                               " — " +
                               Source.To?.ToString("H:mm", DefaultSettings.CurrentCultureInfo);

        public Color Color => GetDateDisplayAndColor().color;

        /// <summary>
        /// An empty or whitespace badge color gives null without any parse attempt; otherwise the
        /// hex string goes to Color.FromHex.
        /// </summary>
        public Color? BadgeColor => string.IsNullOrWhiteSpace(Source.BadgeColor) ? (Color?)null : Color.FromHex(Source.BadgeColor);

        public string BadgeText => Source.BadgeText;

        public ICommand CoworkingItemTapCommand { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// The checks run in a fixed order: multi-day reservations come first (in progress,
        /// starting tomorrow, otherwise), then single-day ones by how far off they are. Green marks
        /// today or in progress, blue marks tomorrow and grey marks later. Without both dates the
        /// routine returns an empty label and the default color.
        /// </summary>
        private (string display, Color color) GetDateDisplayAndColor()
        {
            if (Source.From == null || Source.To == null)
            {
                return (string.Empty, Color.Default);
            }

            // Only the single-day branches below use this. There From and To share a date, so
            // taking the day from To and the month from From gives that one date.
            var dateTo = $"{Source.To.Value.Day} {Source.From.Value.GetMonthShortName()}";

            // Counts whole days from today to the start date. A start on the 12th seen on the 10th
            // gives 2, seen on the 11th gives 1, and a start already passed gives a negative
            // value.
            var daysFrom = (int)(Source.From.Value.Date - _dateTimeService.Now.Date).TotalDays;

            // True while today lies inside the reservation, with both ends inclusive by date.
            var isToday = _dateTimeService.Now.Date >= Source.From.Value.Date && _dateTimeService.Now.Date <= Source.To.Value.Date;
            var isRange = Source.From.Value.Date != Source.To.Value.Date;
            var isSameMonth = Source.From.Value.Month == Source.To.Value.Month;

            // Only starts two or more days away get a countdown suffix, with the noun form chosen
            // by FormatEnding, e.g. 5 gives ", через 5 дней". Past starts get no suffix.
            var daysFromNote = daysFrom is > 1 ? $", через {daysFrom} {daysFrom.FormatEnding("день", "дня", "дней")}" : "";

            if (isToday && isRange && isSameMonth)
            {
                return ($"{Source.From.Value.Day}-{Source.To.Value.Day} {Source.From.Value.GetMonthShortName()}, сегодня", AppColor.TextButtonGreen);
            }

            if (isToday && isRange && !isSameMonth)
            {
                return ($"{Source.From.Value.Day} {Source.From.Value.GetMonthShortName()} - {Source.To.Value.Day} {Source.To.Value.GetMonthShortName()}, сегодня", AppColor.TextButtonGreen);
            }

            if (daysFrom == 1 && isRange && isSameMonth)
            {
                return ($"{Source.From.Value.Day}-{Source.To.Value.Day} {Source.From.Value.GetMonthShortName()}, завтра", AppColor.DeepSkyBlue);
            }

            if (daysFrom == 1 && isRange && !isSameMonth)
            {
                return ($"{Source.From.Value.Day} {Source.From.Value.GetMonthShortName()} - {Source.To.Value.Day} {Source.To.Value.GetMonthShortName()}, завтра", AppColor.DeepSkyBlue);
            }

            // This branch handles a range that neither covers today nor starts tomorrow. For days
            // 3-5 with daysFrom 2 it gives "3-5 <month>, через 2 дня". A range that has already
            // ended gets no suffix.
            if (!isToday && isRange && isSameMonth)
            {
                return ($"{Source.From.Value.Day}-{Source.To.Value.Day} {Source.From.Value.GetMonthShortName()}{daysFromNote}", AppColor.BattleshipGrey);
            }

            if (!isToday && isRange && !isSameMonth)
            {
                return ($"{Source.From.Value.Day} {Source.From.Value.GetMonthShortName()} - {Source.To.Value.Day} {Source.To.Value.GetMonthShortName()}{daysFromNote}", AppColor.BattleshipGrey);
            }

            // From here on the reservation is a single day. A day already past keeps only its
            // date, still in the green used for today.
            if (daysFrom < 0)
            {
                return (dateTo, AppColor.TextButtonGreen);
            }

            if (daysFrom == 0)
            {
                return (dateTo + ", сегодня", AppColor.TextButtonGreen);
            }

            if (daysFrom == 1)
            {
                return (dateTo + ", завтра", AppColor.DeepSkyBlue);
            }

            // This is the case of two or more days ahead, e.g. daysFrom 4 gives "<day> <month>,
            // через 4" plus the ending word, shown in grey.
            return ($"{dateTo}, через {daysFrom} {daysFrom.FormatEnding("день", "дня", "дней")}", AppColor.BattleshipGrey);
        }

        #endregion
    }
}
