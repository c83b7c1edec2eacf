using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TalvoNex.Extensions;

namespace DataModel.Definitions.Attributes
{
    public class NotEmptyAttribute : ValidationAttribute
    {
        /// <summary>
        /// Valid only for a non-empty sequence of reference-type items. Null, strings and
        /// value-type lists like List&lt;int&gt; fail because they are not
        /// IEnumerable&lt;object&gt;.
        /// </summary>
        public override bool IsValid(object value)
        {
            // A null value, or a sequence of value types such as IEnumerable<int>, fails the
            // pattern and is reported invalid even when it has items.
            if (value is not IEnumerable<object> enumerable) return false;

            return !enumerable.IsNullOrEmpty();
        }
    }
}
