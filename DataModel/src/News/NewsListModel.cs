/*
 * Pairs a sequence of news items with a NextNews string value.
 */
using System.Collections.Generic;

namespace DataModel.News
{
    public class NewsListModel
    {
        public IEnumerable<NewsModel> News { get; set; }
        public string NextNews { get; set; }
    }
}
