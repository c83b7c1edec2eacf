using System.Collections.Generic;
using DataModel.Enums.HelpDesk;
using System;
using Newtonsoft.Json;

namespace DataModel.Requests.HelpDesk
{
    /// <summary>
    /// A card with its type, version and list of body elements.
    /// Adaptive card payload with a type, a version and a list of body elements.
    /// </summary>
    public class AdaptiveCardsRequest
    {
        public string Type { get; set; }
        public string Version { get; set; }
        public IEnumerable<AdaptiveCard> Body { get; set; }
    }

    /// <summary>
    /// One element of an adaptive card body, with its type, id and title.
    /// One body element of an adaptive card.
    /// </summary>
    public class AdaptiveCard
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
    }
}
