/*
 * Response item giving a holiday's type and the date range from DateFrom to DateTill.
 */
using DataModel.Enums.Holidays;
using System;

namespace DataModel.Responses.Holidays
{
    public class HolidayItemResponse
    {
        public HolidayType Type { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTill { get; set; }
    }
}
