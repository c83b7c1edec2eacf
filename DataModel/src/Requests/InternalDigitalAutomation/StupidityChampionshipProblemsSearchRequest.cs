using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Problem search request with sort, paging and optional filters.
    /// Модель данных запроса на получение списка проблем ЧД
    /// </summary>
    public class StupidityChampionshipProblemsSearchRequest
    {
        /// <summary>
        /// Defaults sort by likes and return the first page of ten.
        /// The defaults sort ByLikes on page 1 with 10 records per page. Nothing validates the
        /// range of Page or PerPage, so callers must supply sensible values.
        /// </summary>
        public StupidityChampionshipProblemsSearchRequest(
            IdaIdeaSortType sortType = IdaIdeaSortType.ByLikes,
            int page = 1,
            int perPage = 10)
        {
            SortType = sortType;
            Page = page;
            PerPage = perPage;
        }

        /// <summary>
        /// Тип сортировки
        /// </summary>
        public IdaIdeaSortType SortType { get; set; }

        /// <summary>
        /// Текущая страница
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Количество записей на странице
        /// </summary>
        public int PerPage { get; set; }

        /// <summary>
        /// Список хэштегов
        /// </summary>
        public IEnumerable<string> Hashtags { get; set; }

        /// <summary>
        /// Поиск по проблемам
        /// </summary>
        public string SearchQuery { get; set; }

        /// <summary>
        /// Поиск залогину автора
        /// </summary>
        public string AuthorLogin { get; set; }
    }
}
