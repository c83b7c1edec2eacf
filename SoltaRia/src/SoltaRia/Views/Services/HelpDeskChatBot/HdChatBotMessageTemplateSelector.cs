/*
 * Chooses the cell template for each chat item in a Xamarin.Forms list: typing indicator, the
 * user's own message with or without text, or a received message. The four templates are built
 * once in the constructor and reused for every item. Items that are not chat messages, and
 * non-typing items that are not HdChatMessageViewModel, are logged when DebuggerService is set and
 * get null.
 */
using System;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.ViewModels.Services.HelpDeskChatBot;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.HelpDeskChatBot;

public class HdChatBotMessageTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// Optional; when null, unsupported items are skipped without logging.
    /// </summary>
    public IDebuggerService DebuggerService { get; set; }

    private readonly DataTemplate _hdSentMessageTemplate;
    private readonly DataTemplate _hdSentMessageWithoutTextTemplate;
    private readonly DataTemplate _hdReceivedMessageTemplate;
    private readonly DataTemplate _hdReceivedTypingActivityTemplate;

    public HdChatBotMessageTemplateSelector()
    {
        _hdSentMessageWithoutTextTemplate = GetTemplate<HdSentMessageWithoutTextView>();
        _hdSentMessageTemplate = GetTemplate<HdSentMessageView>();
        _hdReceivedMessageTemplate = GetTemplate<HdReceivedMessageView>();
        _hdReceivedTypingActivityTemplate = GetTemplate<HdReceivedTypingActivityView>();
    }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        if (item is not IChatMessage message)
        {
            DebuggerService?.Log(new NotSupportedException($"{item?.GetType()?.FullName} not supported by {GetType()}"),
                nameof(OnSelectTemplate));
            return null;
        }

        // Typing is checked before the view-model cast, so any IChatMessage of this type gets the
        // typing template.
        switch (message.ChatMessageType)
        {
            case ChatMessageType.Typing:
                return _hdReceivedTypingActivityTemplate;
        }

        if (item is not HdChatMessageViewModel vm)
        {
            DebuggerService?.Log(new NotSupportedException($"{item?.GetType()?.FullName} not supported by {GetType()}"),
                nameof(OnSelectTemplate));
            return null;
        }

        if (vm.IsMy)
        {
            // Whitespace-only text counts as empty, so "  " selects the without-text template.
            if (!string.IsNullOrWhiteSpace(vm.Message.Text))
                return _hdSentMessageTemplate;
            else
                return _hdSentMessageWithoutTextTemplate;
        }

        return _hdReceivedMessageTemplate;
    }

    private DataTemplate GetTemplate<TView>() where TView : View, new()
    {
        // The factory runs for each realized cell, giving every cell its own view instance.
        return new DataTemplate(() => new ViewCell { View = new TView() });
    }
}
