/*
 * Carries the choices for creating an idea: block effects as plain strings, IT systems as id and
 * name pairs.
 */
using System.Collections.Generic;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaIdeaCreatingFiltersResponse
    {
        public IEnumerable<string> BlockEffects { get; set; }
        public IEnumerable<IdaIdeaFilterResponse> ItSystems { get; set; }
    }
}
