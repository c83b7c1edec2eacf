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
            return value is IEnumerable<object> handleList && !handleList.IsNullOrEmpty();
        }
    }
}
