/*
 * Addressee of a help-desk chat activity, identified by its Id and Name.
 */
using DataModel.Enums.HelpDesk;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Requests.HelpDesk
{
    public class Recipient
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
