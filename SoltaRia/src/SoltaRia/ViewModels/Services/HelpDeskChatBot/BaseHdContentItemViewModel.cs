/*
 * Common base for help-desk message content items. It holds the content item, rejects null in the
 * constructor, and exposes the item's Type and Order so different content kinds can be mixed and
 * sorted.
 */
using System;
using DataModel.Enums.Common;
using DataModel.Responses.HelpDesk;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public abstract class BaseHdContentItemViewModel<TMessageContentItem> : BaseViewModel, IHdContentItem
        where TMessageContentItem : BaseMessageContentItem
    {
        protected BaseHdContentItemViewModel(TMessageContentItem item)
        {
            Item = item ?? throw new ArgumentNullException(nameof(item));
        }

        #region Properties

        public TMessageContentItem Item { get; }

        public ChatMessageItemType Type => Item.Type;

        public int Order => Item.Order;

        #endregion
    }
}
