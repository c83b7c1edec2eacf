/*
 * Wraps one news response for a feed card, passing its fields through and formatting the date once
 * at construction.
 */
using System.Windows.Input;
using DataModel.Responses.News;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.News
{
    /// <summary>
    /// One news card of a feed; the details page loads the article by Url.
    /// </summary>
    public class NewsItemViewModel : BaseViewModel
    {
        private readonly PulseNewsResponse _news;

        public NewsItemViewModel(PulseNewsResponse news, ICommand tapCommand = null)
        {
            _news = news;
            TapCommand = tapCommand;

            // The date is converted to local time before formatting, so the shown day can differ
            // from the stored one near midnight.
            var date = news.Date.ToLocalTime();
            // Shows the day, the month's genitive name and the four-digit year.
            Date = $"{date.Day} {date.MonthGenitiveName()} {date:yyyy}";
        }

        public ICommand TapCommand { get; }

        public int Id => _news.Id;

        public int PrimaryId => _news.PrimaryId;

        public string Title => _news.Title;

        public string Announcement => _news.Announcement;

        public string BannerUrl => _news.BannerUrl;

        public string Url => _news.FileRef;

        public string Date { get; }
    }
}
