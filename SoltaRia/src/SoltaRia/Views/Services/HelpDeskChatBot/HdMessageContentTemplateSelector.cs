/*
 * Chooses the content template for a help-desk chat message part from its type. Image, text,
 * audio, video and multi-checkbox each map to their own settable template. Unlike the chat-item
 * selector, file types have no mapping here. Anything else, including null items and objects that
 * are not IHdContentItem, is reported as NotSupportedException when DebuggerService is set, and
 * the method returns null.
 */
using System;
using DataModel.Enums.Common;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.ViewModels.Services.HelpDeskChatBot;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.HelpDeskChatBot
{
    public class HdMessageContentTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ImageTemplate { get; set; }
        public DataTemplate TextTemplate { get; set; }
        public DataTemplate AudioTemplate { get; set; }
        public DataTemplate VideoTemplate { get; set; }
        public DataTemplate CheckboxTemplate { get; set; }
        public IDebuggerService DebuggerService { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The null-conditional cast turns both a null item and a foreign object into a null
            // type. Neither matches any case.
            switch ((item as IHdContentItem)?.Type)
            {
                case ChatMessageItemType.Image:
                    return ImageTemplate;
                case ChatMessageItemType.Text:
                    return TextTemplate;
                case ChatMessageItemType.Audio:
                    return AudioTemplate;
                case ChatMessageItemType.Video:
                    return VideoTemplate;
                case ChatMessageItemType.MultiCheckbox:
                    return CheckboxTemplate;
            }
            
            // For a null item the interpolated type name is empty, so the message still names this
            // selector. Nothing is logged when DebuggerService is unset.
            DebuggerService?.Log(new NotSupportedException($"{item?.GetType().FullName} not supported by {GetType()}"));
            
            return null;
        }
    }
}
