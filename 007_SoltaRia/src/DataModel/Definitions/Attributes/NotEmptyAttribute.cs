using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TalvoNex.Extensions;

#pragma warning disable CS1591
namespace DataModel.Definitions.Attributes
{
    public class NotEmptyAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            // A null value, or a sequence of value types such as IEnumerable<int>, fails the
            // pattern and is reported invalid even when it has items.
            if (value is not IEnumerable<object> enumerable) return false;
            
            return !enumerable.IsNullOrEmpty();
        }
    }
}
#pragma warning restore CS1591
