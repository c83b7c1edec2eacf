/*
 * Root of all message content items. Each subclass fixes its own Type, and Order is set once at
 * construction.
 */
using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
    public abstract class BaseMessageContentItem
    {
        public abstract ChatMessageItemType Type { get; }

        protected BaseMessageContentItem(int order) => Order = order;

        public int Order { get; }
    }
}
