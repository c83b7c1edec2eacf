/*
 * Turns one VacationToSignItemResponse into display text, colours and an icon for a vacation list
 * entry and its calendar days. The constructor computes DatesRange and StatusText once from the
 * item's dates and Type. The other display members are recomputed on each read from Item, and
 * IsActive also depends on the current date. GetColorByItemType supplies the type colour shared by
 * several of them, and IsActive greys the status and range colours once the vacation is more than
 * ten days past its end.
 */
using System;
using System.Windows.Input;
using DataModel.Enums.Bpm;
using DataModel.Responses.Bpm;
using FFImageLoading.Svg.Forms;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Vacation
{
    public class MyVacationItemViewModel : BaseViewModel
    {
        public ICommand TapCommand { get; set; }

        public MyVacationItemViewModel(VacationToSignItemResponse item)
        {
            Item = item;
            SetDateRange();
            SetStatusText();
        }

        /// <summary>
        /// Grace period after the last vacation day during which the entry still counts as active.
        /// </summary>
        public static readonly TimeSpan ACTIVE_AFTER_END = TimeSpan.FromDays(10);

        public VacationToSignItemResponse Item { get; }

        public string VacationDuration
        {
            get
            {
                // Both end dates count, so 1 to 3 of a month gives 2 whole days plus 1, which is
                // 3. A time of day on either date can change the whole-day count.
                var duration = (Item.DateTill - Item.DateFrom).Days + 1;
                
                // The count is followed by whichever of the three word forms FormatEnding returns
                // for that count.
                return $"{duration} {duration.FormatEnding("день", "дня", "дней")}";
            }
        }

        public string DatesRange { get; private set; }

        public Color VacationStatusColor => IsActive ? GetColorByItemType() : AppColor.GreyChateau;

        public SvgImageSource VacationStatusIcon =>
            Item.Type == VacationToSignType.Approved || Item.Type == VacationToSignType.Confirmed ? AppSvgImage.IcCheck : null;

        /// <summary>
        /// Approved and Confirmed days get white text on a teal background, and all other types
        /// show the type colour as text with no background.
        /// </summary>
        public Color CalendarDayTextColor =>
            Item.Type == VacationToSignType.Approved || Item.Type == VacationToSignType.Confirmed ? AppColor.White : GetColorByItemType();

        public Color CalendarDayBorderColor => GetColorByItemType();

        public Color? CalendarDayBackgroundColor =>
            Item.Type == VacationToSignType.Approved || Item.Type == VacationToSignType.Confirmed ? AppColor.Teal : (Color?)null;

        public Color VacationDatesRangeColor => IsActive ? AppColor.Navy : AppColor.GreyChateau;

        public string StatusText { get; private set; }

        public string VacationDates =>
            $"с {Item.DateFrom.Day}\u00A0{Item.DateFrom.MonthGenitiveName()} по {Item.DateTill.Day}\u00A0{
                    Item.DateTill.MonthGenitiveName()}";

        /// <summary>
        /// Compares dates only. A vacation ending on the 5th stays active through the 15th and
        /// turns inactive on the 16th.
        /// </summary>
        public bool IsActive => Item.DateTill.Date.Add(ACTIVE_AFTER_END) >= DateTime.Now.Date;

        private void SetDateRange()
        {
            // The start month name is only written when the two dates fall in different months.
            // Only the month number is compared, not the year.
            var monthNameFrom = Item.DateFrom.Month != Item.DateTill.Month ? $"{Item.DateFrom.MonthGenitiveName()} " : null;

            // Same month gives "3 — 7 <month>". Different months give "28 <start month> — 4 <end
            // month>", where monthNameFrom already carries its trailing space.
            DatesRange = Item.DateFrom.Month == Item.DateTill.Month
                ? $"{Item.DateFrom.Day} — {Item.DateTill.Day} {Item.DateTill.MonthGenitiveName()}"
                : $"{Item.DateFrom.Day} {monthNameFrom}— {Item.DateTill.Day} {Item.DateTill.MonthGenitiveName()}";
        }

        private Color GetColorByItemType()
        {
            // Approved, Confirmed and any type not listed fall through to Teal.
            return Item.Type switch
            {
                VacationToSignType.UnavailableToSign => AppColor.CloudyBlue,
                VacationToSignType.UnavailableToConfirm => AppColor.CloudyBlue,
                VacationToSignType.UnavailableToSignBefore3Months => AppColor.CloudyBlue,
                VacationToSignType.UnavailableToConfirmInDatePeriod => AppColor.CloudyBlue,
                VacationToSignType.StillApproving => AppColor.Yellow,
                VacationToSignType.StillConfirming => AppColor.Yellow,
                VacationToSignType.Declined => AppColor.ReddishOrange,
                VacationToSignType.NotConfirmed => AppColor.ReddishOrange,
                _ => AppColor.Teal,
            };
        }

        private void SetStatusText()
        {
            StatusText = Item.Type switch
            {
                VacationToSignType.AvailableToConfirm => "Подтвердить отпуск",
                VacationToSignType.Confirmed => "Отпуск подтвержден",
                VacationToSignType.NotConfirmed => "Отпуск не подтвержден",
                VacationToSignType.UnavailableToConfirm => "Подтверждение недоступно",
                VacationToSignType.UnavailableToConfirmInDatePeriod => "Подтверждение недоступно",
                VacationToSignType.NotRequired => "Подтверждение не требуется",
                VacationToSignType.AvailableToSign => "Подписать приказ",
                VacationToSignType.AvailableToSignWithHr => "Подписать приказ",
                VacationToSignType.AvailableToSignWithVicePresident => "Подписать приказ",
                VacationToSignType.UnavailableToSignBefore3Months =>
                    $"Будет доступно с {Item.DateFrom.AddMonths(-3).Day} {Item.DateFrom.AddMonths(-3).MonthGenitiveName()}",
                VacationToSignType.Approved => "Приказ подписан",
                VacationToSignType.StillApproving => "На согласовании",
                VacationToSignType.StillConfirming => "На оформлении",
                VacationToSignType.Declined => "Отклонено",
                _ => "Подписание недоступно",
            };
        }
    }
}
