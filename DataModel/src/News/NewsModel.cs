/*
 * Plain data holder for one news item: numeric and string ids, title, announcement and content
 * text, a banner image as raw bytes, two dates, a file reference, and like, comment and fire
 * counters.
 */
using System;

namespace DataModel.News
{
    public class NewsModel
    {
        public int ID { get; set; }
        public string Pulse_Group_Name { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The image travels as raw bytes, not as a path or link.
        /// </summary>
        public byte[] Banner { get; set; }
        public string Announcement { get; set; }
        public string Content { get; set; }
        public DateTime Date { get; set; }
        public DateTime PostDate { get; set; }
        public string FileRef { get; set; }
        public int LikesCount { get; set; }
        public int ComentsCount { get; set; }
        public int FiresCount { get; set; }
        public string OrgId { get; set; }
        public int UniqId { get; set; }
    }
}
