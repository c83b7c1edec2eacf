using System.Collections.Generic;

namespace DataModel.Requests.HelpDesk
{
    /// <summary>
    /// Adaptive card payload with a type, a version and a list of body elements.
    /// </summary>
    public class AdaptiveCardsRequest
    {
        public string Type { get; set; }
        public string Version { get; set; }
        public IEnumerable<AdaptiveCard> Body { get; set; }
    }

    /// <summary>
    /// One body element of an adaptive card.
    /// </summary>
    public class AdaptiveCard
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
    }
}
