/*
 * Event payload for a change of the checked radio button, holding the previously and newly checked
 * view models.
 */
using SoltaRia.ViewModels.Common;
using System;

namespace SoltaRia.Definitions.EventArguments
{
    public class CheckedRadioButtonChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Unlike the checkbox variant, neither argument is declared nullable, and neither is
        /// checked for null here.
        /// </summary>
        public CheckedRadioButtonChangedEventArgs(
            BaseRadioButtonViewModel oldCheckedRadioButton,
            BaseRadioButtonViewModel newCheckedRadioButton)
        {
            OldCheckedRadioButton = oldCheckedRadioButton;
            NewCheckedRadioButton = newCheckedRadioButton;
        }

        public BaseRadioButtonViewModel OldCheckedRadioButton { get; }
        public BaseRadioButtonViewModel NewCheckedRadioButton { get; }
    }
}
