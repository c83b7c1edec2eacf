/*
 * Fluent builder for filter popups; each setter writes to the inherited Instance and returns the
 * builder for chaining.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SoltaRia.ViewModels.Common;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class
        FiltersPopupDialogVmLinkBuilder : PopupDialogVMLinkBuilder<FiltersPopupDialogVmLinkBuilder,
            FiltersPopupDialogVmLink>
    {
        public FiltersPopupDialogVmLinkBuilder SetTitle(string text)
        {
            Instance.Title = text;

            return this;
        }

        public FiltersPopupDialogVmLinkBuilder SetRadioButtonsGroups(
            IEnumerable<BaseRadioButtonGroupViewModel> radioButtonGroups)
        {
            // Null or empty throws ArgumentOutOfRangeException; Any() enumerates the first item,
            // so a lazy sequence is enumerated here and again by later readers.
            if (radioButtonGroups is null || !radioButtonGroups.Any())
            {
                throw new ArgumentOutOfRangeException(nameof(radioButtonGroups),
                    "Collection of radioButtonGroups should not be null and empty");
            }

            Instance.RadioButtonsGroups = radioButtonGroups;

            return this;
        }
    }
}
