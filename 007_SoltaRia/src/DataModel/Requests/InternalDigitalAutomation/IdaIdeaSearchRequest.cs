using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Idea search filters; unset collections and query mean no filter on that field.
    /// </summary>
    public class IdaIdeaSearchRequest
    {
        /// <summary>
        /// Defaults give the first page of ten ideas; page numbering starts at one.
        /// </summary>
        public IdaIdeaSearchRequest(int page = 1, int perPage = 10)
        {
            Page = page;
            PerPage = perPage;
        }

        /// <summary>
        /// Null kind leaves the search unfiltered by kind.
        /// </summary>
        public IdaIdeaKindType? Kind { get; set; }
        public IEnumerable<IdaIdeaStatusType> Statuses { get; set; }
        public IEnumerable<string> BlockEffects { get; set; }
        public IEnumerable<string> Clusters { get; set; }
        public IEnumerable<string> Regions { get; set; }
        public string SearchQuery { get; set; }

        public int Page { get; set; }
        public int PerPage { get; set; }
    }
}
