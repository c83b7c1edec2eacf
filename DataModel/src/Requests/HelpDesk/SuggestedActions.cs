/*
 * Holds the card actions offered alongside a help-desk chat activity.
 */
using System.Collections.Generic;
using DataModel.Enums.HelpDesk;
using System;
using Newtonsoft.Json;

namespace DataModel.Requests.HelpDesk
{
    public class SuggestedActions
    {
        public IEnumerable<CardAction> Actions { get; set; }
    }
}
