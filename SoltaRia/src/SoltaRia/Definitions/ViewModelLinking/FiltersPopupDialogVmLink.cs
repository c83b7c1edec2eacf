/*
 * Popup dialog settings extended with a title and the radio button groups to show.
 */
using System.Collections.Generic;

using SoltaRia.ViewModels.Common;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class FiltersPopupDialogVmLink : BasePopupDialogVMLink
    {
        public string Title { get; set; }

        public IEnumerable<BaseRadioButtonGroupViewModel> RadioButtonsGroups { get; set; }
    }
}
