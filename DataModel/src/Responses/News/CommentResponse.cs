using System;
using DataModel.Directory2;
using Newtonsoft.Json;

namespace DataModel.Responses.News
{
    /// <summary>
    /// News comment. A top-level comment has ParentCommentId 0; edit and delete address it by
    /// CommentUrl.
    /// </summary>
    public class CommentResponse
    {
        [JsonProperty("commentId")]
        public int CommentId { get; set; }

        [JsonProperty("parentCommentId")]
        public int ParentCommentId { get; set; }

        [JsonProperty("commentUrl")]
        public string CommentUrl { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("created")]
        public DateTime Created { get; set; }

        [JsonProperty("user")]
        public BaseUserModel User { get; set; }
    }
}
