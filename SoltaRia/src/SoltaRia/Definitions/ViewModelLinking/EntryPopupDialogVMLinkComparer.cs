/*
 * Equality comparer for entry popup links over entry title, placeholder, and negative and positive
 * button text, commands and parameters; neutral-button settings, close flags and tap commands are
 * ignored.
 */
using System.Collections.Generic;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class EntryPopupDialogVmLinkComparer : IEqualityComparer<EntryPopupDialogVMLink>
    {
        public bool Equals(EntryPopupDialogVMLink x, EntryPopupDialogVMLink y)
        {
            // Strings compare by value, while commands and parameters compare by reference, so two
            // separately boxed 5s differ; a null link equals one whose eight compared members are
            // all null.
            if (x?.EntryPlaceholder == y?.EntryPlaceholder &&
                x?.EntryTitle == y?.EntryTitle &&
                x?.NegativeButtonText == y?.NegativeButtonText &&
                x?.PositiveButtonText == y?.PositiveButtonText &&
                x?.NegativeButtonCommand == y?.NegativeButtonCommand &&
                x?.PositiveButtonCommand == y?.PositiveButtonCommand &&
                x?.NegativeButtonCommandParameter == y?.NegativeButtonCommandParameter &&
                x?.PositiveButtonCommandParameter == y?.PositiveButtonCommandParameter)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Concatenates the texts and the member hash codes, then hashes the resulting string; obj
        /// must not be null.
        /// </summary>
        public int GetHashCode(EntryPopupDialogVMLink obj) => (obj.EntryPlaceholder +
                                                               obj.EntryTitle +
                                                               obj.NegativeButtonText +
                                                               obj.PositiveButtonText +
                                                               $"{obj.NegativeButtonCommand?.GetHashCode()}{obj.PositiveButtonCommand?.GetHashCode()}" +
                                                               $"{obj.NegativeButtonCommandParameter?.GetHashCode()}{obj.PositiveButtonCommandParameter?.GetHashCode()}")
            .GetHashCode();
    }
}
