/*
 * Validation passes only when the value is a sequence of IChecked items with at least one item
 * checked; an empty sequence or a value of any other type fails.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using SoltaRia.Definitions.Interfaces;

namespace SoltaRia.Definitions.Attributes
{
    public class AnyCheckedAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            if (!(value is System.Collections.Generic.IEnumerable<IChecked> checkedItems))
            {
                return false;
            }

            return checkedItems.Any(check => check.IsChecked);
        }
    }
}
