/*
 * Checkbox shown as chat content. Its Order is int.MaxValue, so it sorts after any other content
 * item, and its type is fixed to MultiCheckbox.
 */
using System;
using DataModel.Enums.Common;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public class HdCheckboxContentItemViewModel : CheckboxViewModel, IHdContentItem
    {
        public HdCheckboxContentItemViewModel(string title) : base(title)
        {
        }

        #region Properties

        public int Order => int.MaxValue;

        public ChatMessageItemType Type => ChatMessageItemType.MultiCheckbox;

        #endregion
    }
}
