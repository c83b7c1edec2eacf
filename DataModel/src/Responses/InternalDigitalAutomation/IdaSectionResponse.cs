/*
 * A content section made of a URL and a sequence of text spans.
 */
using System.Collections.Generic;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaSectionResponse
    {
        public string Url { get; set; }
        public IEnumerable<IdaSpanResponse> Spans { get; set; }
    }
}
