/*
 * Extends the idea list item with the full idea text, namely Trouble, AsIs, ToBe, Suggestion and
 * EffectDesc. It adds collections of EffectToBlocks, comments and ItSystems.
 */
using System.Collections.Generic;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaIdeaDetailsResponse : IdaIdeaItemResponse
    {
        public string Trouble { get; set; }
        public string ToBe { get; set; }
        public string Suggestion { get; set; }
        public string AsIs { get; set; }
        public string EffectDesc { get; set; }
        public IEnumerable<string> EffectToBlocks { get; set; }
        public IEnumerable<IdaIdeaCommentItemResponse> CommentsItems { get; set; }
        public IEnumerable<string> ItSystems { get; set; }
    }
}
