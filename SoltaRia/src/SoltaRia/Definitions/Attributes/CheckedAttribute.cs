/*
 * Passes only for true; the direct cast throws for null or non-boolean values.
 */
using System.ComponentModel.DataAnnotations;

namespace SoltaRia.Definitions.Attributes
{
    public class CheckedAttribute : ValidationAttribute
    {
        public override bool IsValid(object value) => (bool)value;
    }
}
