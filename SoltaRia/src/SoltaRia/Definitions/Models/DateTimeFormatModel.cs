/*
 * Pairs a date-time with a required non-empty format string. Value formats it again on every read,
 * using the current culture.
 */
using System;

namespace SoltaRia.Definitions.Models
{
    public class DateTimeFormatModel
    {
        private string _format;

        public DateTimeFormatModel(DateTime dateTime, string format)
        {
            DateTime = dateTime;
            _format = !string.IsNullOrEmpty(format) ? format : throw new ArgumentNullException(nameof(format));
        }

        public DateTime DateTime { get; }

        public string Value => DateTime.ToString(_format);
    }
}
