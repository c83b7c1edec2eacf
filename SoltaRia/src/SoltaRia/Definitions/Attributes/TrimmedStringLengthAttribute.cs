/*
 * Validates a string's length after trimming against optional bounds, where a negative bound means
 * no limit.
 */
using System.ComponentModel.DataAnnotations;

namespace SoltaRia.Definitions.Attributes
{
    public class TrimmedStringLengthAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            string str = (value as string)?.Trim();

            // "  ab " trims to length 2; a null or non-string value fails whenever a bound is set,
            // because the lifted comparison is false.
            if ((MinimumLength < 0 || str?.Length >= MinimumLength) &&
                (MaximumLength < 0 || str?.Length <= MaximumLength))
            {
                return true;
            }

            return false;
        }

        public int MinimumLength { get; set; } = -1;

        public int MaximumLength { get; set; } = -1;
    }
}
