/*
 * Describes a single comment on an idea: its id, author, creation time and message text.
 */
using System;
using DataModel.Directory2;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaIdeaCommentItemResponse
    {
        public string Id { get; set; }
        public BaseUserModel Author { get; set; }
        public DateTime CreatedAt { get; set; }
        public string Message { get; set; }
    }
}
