using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Same filters as the idea search minus regions, used to get the regions matching them.
    /// </summary>
    public class IdaIdeaFiltersRegionsSearchRequest
    {
        public IdaIdeaKindType? Kind { get; set; }
        public IEnumerable<IdaIdeaStatusType> Statuses { get; set; }
        public IEnumerable<string> BlockEffects { get; set; }
        public IEnumerable<string> Clusters { get; set; }
    }
}
