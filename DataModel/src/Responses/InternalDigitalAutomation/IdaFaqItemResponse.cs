/*
 * Describes one FAQ entry: its title, the action type for a click on it, and its content sections.
 */
using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaFaqItemResponse
    {
        public string Title { get; set; }
        public IdaClickActionType ClickActionType { get; set; }

        public IEnumerable<IdaSectionResponse> Sections { get; set; }
    }
}
