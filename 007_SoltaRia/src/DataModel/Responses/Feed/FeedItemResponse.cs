using System;

namespace DataModel.Responses.Feed
{
    /// <summary>
    /// One item of the news feed. Banner holds the raw image bytes from the JSON response.
    /// </summary>
    public class FeedItemResponse
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public byte[] Banner { get; set; }

        public string Announcement { get; set; }

        public string Content { get; set; }

        /// <summary>
        /// Date and PostDate are separate fields, and either one can be used for sorting or
        /// display.
        /// </summary>
        public DateTime Date { get; set; }

        public DateTime PostDate { get; set; }

        public string FileRef { get; set; }
    }
}
