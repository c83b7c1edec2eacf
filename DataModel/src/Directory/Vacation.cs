using System;

namespace DataModel.Directory
{
    /// <summary>
    /// A vacation period with its type id and category.
    /// Модель отпуска
    /// </summary>
    public class Vacation
    {
        /// <summary>
        /// Начало отпуска
        /// </summary>
        public DateTime Dt_From { get; set; }

        /// <summary>
        /// Конец отпуска
        /// </summary>
        public DateTime Dt_To { get; set; }

        /// <summary>
        /// Тип отпуска
        /// </summary>
        public string Type_ID { get; set; }

        /// <summary>
        /// Категория
        /// </summary>
        public string Category { get; set; }
    }
}
