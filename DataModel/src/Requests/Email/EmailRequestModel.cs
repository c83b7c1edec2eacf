/*
 * Outgoing email data: a sender, a list of recipients, a subject, body text and attachments given
 * as string-keyed byte arrays.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Requests.Email
{
    public class EmailRequestModel
    {
        public string From { get;set; }
        public List<string> To { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
        public List<KeyValuePair<string, byte[]>> Attachments { get; set; }
    }
}
