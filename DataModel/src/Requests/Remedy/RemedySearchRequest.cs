using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Enums.Remedy;
using Newtonsoft.Json;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Offset and Limit are ints, which are never null, so Required passes for any value, including
    /// 0. No range is checked here.
    /// Запрос поиска заявок Remedy
    /// </summary>
    public class RemedySearchRequest
    {
        /// <summary>
        /// Смещение
        /// </summary>
        [JsonProperty("offset")]
        [Required]
        public int Offset { get; set; }

        /// <summary>
        /// Лимит
        /// </summary>
        [JsonProperty("limit")]
        [Required]
        public int Limit { get; set; }

        /// <summary>
        /// Строка поиска
        /// </summary>
        [JsonProperty("searchText")]
        public string SearchText { get; set; }

        /// <summary>
        /// The nullable filters serialize as JSON null when unset.
        /// Статус заявки
        /// </summary>
        [JsonProperty("status")]
        public RemedyStatusType? Status { get; set; }

        /// <summary>
        /// Приоритет заявки
        /// </summary>
        [JsonProperty("priority")]
        public RemedyPriorityType? Priority { get; set; }

        /// <summary>
        /// Тип сортировки
        /// </summary>
        [JsonProperty("stateSortingType")]
        public RemedyFilterStateType? StateSortingType { get; set; }

        /// <summary>
        /// Тип сортировки
        /// </summary>
        [JsonProperty("orderSortingType")]
        public RemedyFilterOrderType? OrderSortingType { get; set; }

        /// <summary>
        /// Является ли заявка массовой
        /// </summary>
        [JsonProperty("isMass")]
        public bool? IsMass { get; set; }

        /// <summary>
        /// Коллекция групп сотрудников
        /// </summary>
        [JsonProperty("teams")]
        public IEnumerable<string> Teams { get; set; }
    }
}
