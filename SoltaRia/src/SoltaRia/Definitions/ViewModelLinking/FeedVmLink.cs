/*
 * Carries a FeedType value chosen at construction; read-only afterward.
 */
using DataModel.Enums.Feed;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class FeedVmLink
    {
        public FeedVmLink(FeedType feedType)
        {
            FeedType = feedType;
        }

        public FeedType FeedType { get; }
    }
}
