using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Same filters as the idea search minus regions, used to get the regions matching them.
    /// Модель запроса для получения списка регионов в фильтрах идей
    /// </summary>
    public class IdaIdeaFiltersRegionsSearchRequest
    {
        /// <summary>
        /// These are the same filters as IdaIdeaSearchRequest minus Regions. Every filter is
        /// nullable or a collection that may be null.
        /// </summary>
        public IdaIdeaKindType? Kind { get; set; }
        public IEnumerable<IdaIdeaStatusType> Statuses { get; set; }
        public IEnumerable<string> BlockEffects { get; set; }
        public IEnumerable<string> Clusters { get; set; }
    }
}
