/*
 * Holds a duration in minutes and renders it as a Russian label, in hours from 60 minutes upward.
 */
using System;
using TalvoNex.Extensions;

namespace SoltaRia.Definitions.Models
{
    public class CoworkingDurationModel
    {
        public CoworkingDurationModel(long durationInMin)
        {
            DurationInMin = durationInMin;
        }

        public long DurationInMin { get; }

        public string Name
        {
            get
            {
                // Hours show up to two decimals in the app culture. The ending is chosen from the
                // rounded-up hour count, so 90 minutes shows 1.5 with the ending for 2.
                if (DurationInMin >= 60)
                    return (DurationInMin / 60d).ToString("0.##", DefaultSettings.CurrentCultureInfo) + " час" +
                           ((int) Math.Ceiling(DurationInMin / 60d)).FormatEnding("", "а", "ов");

                return $"{DurationInMin} минут" + DurationInMin.FormatEnding("а", "ы", "");
            }
        }
    }
}
