/*
 * Author of a help-desk chat activity, sent under the JSON field "from".
 */
using DataModel.Enums.HelpDesk;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Requests.HelpDesk
{
    public class Sender
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
