using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Enums.Remedy;
using Newtonsoft.Json;

namespace DataModel.Requests.Remedy
{
    /// <summary>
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
