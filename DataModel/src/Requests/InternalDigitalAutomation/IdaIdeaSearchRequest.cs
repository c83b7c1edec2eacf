using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Idea search filters; unset collections and query mean no filter on that field.
    /// Модель данных запроса на поиск Идей-ТОП
    /// </summary>
    public class IdaIdeaSearchRequest
    {
        /// <summary>
        /// Defaults give the first page of ten ideas; page numbering starts at one.
        /// The defaults are page 1 with 10 records. Page and PerPage are not range-checked, so zero
        /// or negative values pass through unchanged.
        /// </summary>
        public IdaIdeaSearchRequest(int page = 1, int perPage = 10)
        {
            Page = page;
            PerPage = perPage;
        }

        /// <summary>
        /// Null kind leaves the search unfiltered by kind.
        /// Filters for the search. A null Kind or a null collection means no value was sent for
        /// that filter.
        /// </summary>
        public IdaIdeaKindType? Kind { get; set; }
        public IEnumerable<IdaIdeaStatusType> Statuses { get; set; }
        public IEnumerable<string> BlockEffects { get; set; }
        public IEnumerable<string> Clusters { get; set; }
        public IEnumerable<string> Regions { get; set; }

        public string SearchQuery { get; set; }

        /// <summary>
        /// Текущая страница списка
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Количество записей на странице
        /// </summary>
        public int PerPage { get; set; }
    }
}
