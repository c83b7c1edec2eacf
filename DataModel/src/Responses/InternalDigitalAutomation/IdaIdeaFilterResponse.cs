/*
 * A filter option with an id and a display name, both strings.
 */
namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaIdeaFilterResponse
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
