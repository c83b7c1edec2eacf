using Newtonsoft.Json;

namespace DataModel.Directory2
{
    /// <summary>
    /// Manager contact card.
    /// Модель руководителя
    /// </summary>
    public class ManagerModel
    {
        /// <summary>
        /// Login
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Полное имя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Контактный телефон
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// Фотография
        /// </summary>
        public string Image { get; set; }
    }
}
