/*
 * One suggested action offered in a help-desk chat activity, with its title and value.
 */
using DataModel.Enums.HelpDesk;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Requests.HelpDesk
{
    public class CardAction
    {
        public string Title { get; set; }
        public string Value { get; set; }
    }
}
