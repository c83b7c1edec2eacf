/*
 * Chooses the row template for a help-desk chat list item from its message type. Text and
 * multi-checkbox items both get TextTemplate, and file items get FileTemplate. Any other type, a
 * null item, or an item that is not an IHdActionItem is reported through the optional debugger
 * service, and the method returns null.
 */
using System;
using DataModel.Enums.Common;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.ViewModels.Services.HelpDeskChatBot.HelpDeskChatMessageItems;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.HelpDeskChatBot
{
    public class HdChatItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate FileTemplate { get; set; }
        public DataTemplate TextTemplate { get; set; }
        public IDebuggerService DebuggerService { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A null item, or one that is not an IHdActionItem, yields a null type here. That
            // matches no case and falls through to the log below. An Image item also lands there,
            // because this selector handles only three types.
            switch ((item as IHdActionItem)?.Type)
            {
                case ChatMessageItemType.Text:
                case ChatMessageItemType.MultiCheckbox:
                    return TextTemplate;
                case ChatMessageItemType.File:
                    return FileTemplate;
            }

            DebuggerService?.Log(new NotSupportedException($"{item?.GetType().FullName} not supported by {GetType()}"));
            
            return null;
        }
    }
}
