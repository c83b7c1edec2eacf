using System;
using System.Collections.Generic;
using DataModel.Directory2;
using DataModel.Enums.InternalDigitalAutomation;

namespace DataModel.Responses.InternalDigitalAutomation
{
    /// <summary>
    /// Response for one idea in a list; the item view shows PublishedAt when Code is non-empty,
    /// otherwise CreatedAt.
    /// Idea list item; likes and dislikes are tracked as logins.
    /// </summary>
    public class IdaIdeaItemResponse
    {
        public string Id { get; set; }
        public BaseUserModel Author { get; set; }
        public string Title { get; set; }
        public string StatusText { get; set; }
        public IdaIdeaStatusType Status { get; set; }
        public IdaIdeaKindType Kind { get; set; }
        public DateTime PublishedAt { get; set; }
        public DateTime CreatedAt { get; set; }
        public IEnumerable<string> Tags { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// A login can be checked against these lists to tell whether that user has voted.
        /// </summary>
        public IEnumerable<string> LikesLogins { get; set; }
        public IEnumerable<string> DislikesLogins { get; set; }
        /// <summary>
        /// Comments holds a count, not the comment items.
        /// </summary>
        public int Comments { get; set; }
        public int Views { get; set; }
    }
}
