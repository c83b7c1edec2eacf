/*
 * Formats a compliance event's period as the start day and genitive month, then an optional end
 * day and month, then a single year. That year comes from the end date when one exists, otherwise
 * from the start date, otherwise from the current clock.
 */
using DataModel.Responses.Compliance;
using TalvoNex.Extensions;
using System;

namespace SoltaRia.Definitions.Extensions
{
    public static class ComplianceEventExtension
    {
        public static string DatePeriod(this ComplianceEventResponse complianceEvent)
        {
            // With a null event, both interpolated parts are empty, so the result is just spaces
            // followed by the current year.
            var datePeriod = $"{complianceEvent?.StartDate.Day} {complianceEvent?.StartDate.MonthGenitiveName()}";
            var year = complianceEvent?.StartDate.Year ?? DateTime.Now.Year;
            if (complianceEvent?.EndDate is not null)
            {
                datePeriod += $" - {complianceEvent.EndDate.Value.Day} {complianceEvent.EndDate.Value.MonthGenitiveName()}";
                // Only one year is printed. For an event running from December into January, that
                // year is the end date's year.
                year = complianceEvent.EndDate.Value.Year;
            }
            return $"{datePeriod} {year}";
        }
    }
}
