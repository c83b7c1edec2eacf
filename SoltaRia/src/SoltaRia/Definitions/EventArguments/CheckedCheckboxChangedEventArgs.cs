/*
 * Event payload for a change of the checked checkbox, holding the previously and newly checked
 * view models.
 */
using SoltaRia.ViewModels.Common;
using System;

namespace SoltaRia.Definitions.EventArguments
{
    public class CheckedCheckboxChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Either side may be null, for example when nothing was checked before or nothing is
        /// checked after.
        /// </summary>
        public CheckedCheckboxChangedEventArgs(
            CheckboxViewModel? oldCheckedCheckbox,
            CheckboxViewModel? newCheckedCheckbox)
        {
            OldCheckedCheckbox = oldCheckedCheckbox;
            NewCheckedCheckbox = newCheckedCheckbox;
        }

        public CheckboxViewModel? OldCheckedCheckbox { get; }
        public CheckboxViewModel? NewCheckedCheckbox { get; }
    }
}
