using System.ComponentModel;

namespace DataModel.Enums.Feed
{
    /// <summary>
    /// Вид ленты.
    /// </summary>
    public enum FeedType
    {
        [Description("Подкасты")]
        Podcasts,
    }
}
