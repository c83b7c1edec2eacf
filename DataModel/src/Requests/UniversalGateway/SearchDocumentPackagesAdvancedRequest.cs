using System;

namespace DataModel.Requests.UniversalGateway
{
    /// <summary>
    /// Модель запроса на расширенный набор фильтров по пакетам УЮ
    /// </summary>
    public class SearchDocumentPackagesAdvancedRequest
    {
        /// <summary>
        /// Defaults give the first page of twenty packages.
        /// Конструктор с параметрами
        /// </summary>
        public SearchDocumentPackagesAdvancedRequest(int page = 1, int perPage = 20)
        {
            // Page is 1-based by default: with no arguments the first page of 20 records is
            // requested; page 1 covers records 1–20, page 2 records 21–40.
            Page = page;
            // PerPage is not checked here, so zero or a negative value passes through unchanged to
            // whatever consumes the request.
            PerPage = perPage;
        }

        /// <summary>
        /// Every nullable filter left null is not applied.
        /// ID договора в карточку которого попал пакет
        /// </summary>
        public int? ContractId { get; set; }

        /// <summary>
        /// ID юр. лица в виде целого числа
        /// </summary>
        public int? VendorId { get; set; }

        /// <summary>
        /// ID пакета в UCM в виде строки
        /// </summary>
        public string UcmPackageId { get; set; }

        /// <summary>
        /// Scan date range; either end may be left open.
        /// От какой даты смотреть
        /// </summary>
        public DateTime? ScanFrom { get; set; }

        /// <summary>
        /// До какой даты смотреть
        /// </summary>
        public DateTime? ScanTill { get; set; }

        /// <summary>
        /// Искать пакеты, где данный пользователь выбран ответственным за рассмотрение
        /// </summary>
        public int? ResponsibleEmployeeId { get; set; }

        /// <summary>
        /// Искать пакеты в блокировке
        /// </summary>
        public bool? IsBlocked { get; set; }

        /// <summary>
        /// Искать пакеты в блокировке Управления внутренних расследований
        /// </summary>
        public bool? IsPrivateBlock { get; set; }

        /// <summary>
        /// Постраничная навигация - получить 'page' - ю страницу
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Постраничная навигация - число записей на одной странице
        /// </summary>
        public int PerPage { get; set; }
    }
}
