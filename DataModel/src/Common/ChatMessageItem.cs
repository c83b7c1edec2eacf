/*
 * One chat item that pairs display text with a data string and is tagged by a ChatMessageItemType.
 */
using System;
using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Common
{
    public class ChatMessageItem
    {
        public string Text { get; set; }

        public string Data { get; set; }

        public ChatMessageItemType Type { get; set; }
    }
}
