/*
 * Holds one idea counter and turns its statistic type into an emoji image and a Russian caption
 * containing the count. A type other than Created, InWork or Done gives no image and no title.
 */
using SoltaRia.Definitions.Enums;

using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.MyIdeas
{
    /// <summary>
    /// One counter row in the header of the user's ideas; icon and text follow StatisticType.
    /// </summary>
    public class IdaIdeaStatisticViewModel : BaseViewModel
    {
        public int Count { get; set; }

        public IdeaStatisticType StatisticType { get; set; }

        public ImageSource Image => StatisticType switch
        {
            IdeaStatisticType.Created => AppPNGImage.IcEmojiLightBulb,
            IdeaStatisticType.InWork => AppPNGImage.IcEmojiHammerAndWrench,
            IdeaStatisticType.Done => AppPNGImage.IcEmojiWhiteHeavyCheckMark,
            _ => null
        };

        /// <summary>
        /// Count and StatisticType are plain auto-properties that raise no change notice, so Title
        /// and Image are worked out again on every read.
        /// </summary>
        public string Title => StatisticType switch
        {
            IdeaStatisticType.Created => $"Подано идей: {Count}",
            IdeaStatisticType.InWork => $"В работе: {Count}",
            IdeaStatisticType.Done => $"Реализовано: {Count}",
            _ => null
        };
    }
}
