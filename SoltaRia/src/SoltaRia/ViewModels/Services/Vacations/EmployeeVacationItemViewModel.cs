/*
 * Turns one vacation into a bar on a single month's day grid. The constructor clips the vacation's
 * dates to the displayed month and stores the bar's start cell in Index and its day count in
 * Length. The colour properties style the bar by vacation type. Text labels the bar with the
 * unclipped start and end days.
 */
using System;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Vacations;

public class EmployeeVacationItemViewModel
{
    private readonly VacationType _vacationType;
    /// <summary>
    /// This is treated as the first day of the displayed month, because the month-end calculation
    /// below only yields the last day when it starts from day 1.
    /// </summary>
    private readonly DateTime _currentYearMonth;
    private readonly DateTime _from;
    private readonly DateTime _till;

    public EmployeeVacationItemViewModel(VacationType vacationType, DateTime currentYearMonth, DateTime from, DateTime till)
    {
        _vacationType = vacationType;
        _currentYearMonth = currentYearMonth;
        _from = from;
        _till = till;

        double unixFrom = _from.Subtract(DateTime.UnixEpoch).TotalSeconds;
        double unixTill = _till.Subtract(DateTime.UnixEpoch).TotalSeconds;
        double unixCurrentYearMonth = _currentYearMonth.Subtract(DateTime.UnixEpoch).TotalSeconds;
        // This holds the last day of the month, not the next month: from day 1, adding a month and
        // subtracting a day lands on the month's final day.
        double unixNextMonth = _currentYearMonth.AddMonths(1).AddDays(-1).Subtract(DateTime.UnixEpoch).TotalSeconds;

        // Both ends are clipped to the month. For example, a vacation from the 27th of the
        // previous month to the 4th becomes the 1st to the 4th.
        var fromUnixTime = DateTime.UnixEpoch.AddSeconds(Math.Max(unixCurrentYearMonth, unixFrom));
        var tillUnixTime = DateTime.UnixEpoch.AddSeconds(Math.Min(unixNextMonth, unixTill));

        // Index is zero-based: a bar starting on the 1st gives 0.
        Index = (fromUnixTime.Day - 1);
        // Length counts days inclusively, so the 1st to the 4th gives 3 + 1 = 4. The cast drops
        // any fractional day.
        Length = (int)(tillUnixTime - fromUnixTime).TotalDays + 1;
    }

    public Color FillColor => _vacationType switch
    {
        VacationType.Vacation => AppColor.Teal,
        VacationType.Planned => AppColor.White,
        _ => throw new NotImplementedException()
    };

    public Color BorderColor => _vacationType switch
    {
        VacationType.Vacation => AppColor.Teal,
        VacationType.Planned => AppColor.Teal,
        _ => throw new NotImplementedException()
    };

    public Color TextColor => _vacationType switch
    {
        VacationType.Vacation => AppColor.White,
        VacationType.Planned => AppColor.Teal,
        _ => throw new NotImplementedException()
    };

    public string Text
    {
        get
        {
            // A one-day bar shows the start day when the vacation starts in this month; otherwise
            // it shows the end day, for a vacation that began earlier and ends on the 1st.
            if (Length == 1)
            {
                if (_currentYearMonth.IsSameYearAndMonth(_from))
                {
                    return $"{_from.Day}";
                }

                return $"{_till.Day}";
            }

            // Short bars use a tight hyphen, while bars of three or more days use a spaced dash.
            // Both show the original days, not the clipped ones.
            if (Length < 3)
            {
                return $"{_from.Day}-{_till.Day}";
            }

            return $"{_from.Day} — {_till.Day}";
        }
    }

    public int Index { get; }

    public int Length { get; }
}
