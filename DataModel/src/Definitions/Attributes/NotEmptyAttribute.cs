using System.Collections;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using TalvoNex.Extensions;

namespace DataModel.Definitions.Attributes
{
    public class NotEmptyAttribute : ValidationAttribute
    {
        /// <summary>
        /// Valid only for a non-empty sequence, of reference-type or value-type items; null and
        /// values that are no sequence fail.
        /// </summary>
        public override bool IsValid(object value)
        {
            if (value is not IEnumerable enumerable) return false;

            return !enumerable.Cast<object>().IsNullOrEmpty();
        }
    }
}
