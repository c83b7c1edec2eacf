using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Problem search request with sort, paging and optional filters.
    /// </summary>
    public class StupidityChampionshipProblemsSearchRequest
    {
        /// <summary>
        /// Defaults sort by likes and return the first page of ten.
        /// </summary>
        public StupidityChampionshipProblemsSearchRequest(IdaIdeaSortType sortType = IdaIdeaSortType.ByLikes, int page = 1, int perPage = 10)
        {
            SortType = sortType;
            Page = page;
            PerPage = perPage;
        }

        public IdaIdeaSortType SortType { get; set; }
        public int Page { get; set; }
        public int PerPage { get; set; }

        public IEnumerable<string> Hashtags { get; set; }
        public string SearchQuery { get; set; }
        public string AuthorLogin { get; set; }
    }
}
