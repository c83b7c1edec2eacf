/*
 * Dialog parameter holding title-description item view models, together with a fluent builder.
 * SetItems stores the items on the builder's Instance and returns the builder, so calls can be
 * chained.
 */
using System.Collections.Generic;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class TitleDescriptionDialogVmLink : BasePopupDialogVMLink
    {
        public IEnumerable<TitleDescriptionItemViewModel> Items { get; set; }
    }

    public class TitleDescriptionDialogVmLinkBuilder : PopupDialogVMLinkBuilder<TitleDescriptionDialogVmLinkBuilder, TitleDescriptionDialogVmLink>
    {
        public TitleDescriptionDialogVmLinkBuilder SetItems(IEnumerable<TitleDescriptionItemViewModel> items)
        {
            Instance.Items = items;

            return this;
        }
    }
}
