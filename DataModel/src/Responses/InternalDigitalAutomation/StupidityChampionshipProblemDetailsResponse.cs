/*
 * Two response shapes for a problem entry: a list item that adds hashtag, trouble and suggestion
 * text to the base idea item, and a details view that further adds comments and a link.
 */
using System.Collections.Generic;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class StupidityChampionshipProblemItemResponse: IdaIdeaItemResponse
    {
        public string Hashtag { get; set; }
        public string Trouble { get; set; }
        public string Suggestion { get; set; }
    }

    public class StupidityChampionshipProblemDetailsResponse: StupidityChampionshipProblemItemResponse
    {
        public IEnumerable<IdaIdeaCommentItemResponse> CommentsItems { get; set; }
        public string ProblemLink { get; set; }
    }
}
