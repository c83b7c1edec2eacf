/*
 * A piece of text with a flag marking whether it is a link.
 */
namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaSpanResponse
    {
        public string Text { get; set; }
        public bool IsLink { get; set; }
    }
}
