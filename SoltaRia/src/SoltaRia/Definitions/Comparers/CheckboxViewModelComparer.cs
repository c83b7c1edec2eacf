/*
 * Treats two CheckboxViewModel items as equal when Title and IsChecked match; both methods read
 * members directly, so callers must not pass null items.
 */
using SoltaRia.ViewModels.Common;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Comparers
{
    public class CheckboxViewModelComparer : IEqualityComparer<CheckboxViewModel>
    {
        public bool Equals(CheckboxViewModel x, CheckboxViewModel y)
        {
            return x.Title == y.Title &&
                x.IsChecked == y.IsChecked;
        }

        public int GetHashCode(CheckboxViewModel obj)
        {
            return $"{obj.Title}{obj.IsChecked}".GetHashCode();
        }
    }
}
