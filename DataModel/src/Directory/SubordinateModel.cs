namespace DataModel.Directory
{
    /// <summary>
    /// Subordinate summary; Count is a plain integer with no meaning given here.
    /// Модель подчиненных
    /// </summary>
    public class SubordinateModel
    {
        /// <summary>
        /// Фамилия Имя Отчество
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// Логин
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Подразделение
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// Количество подчиненных
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Фотография
        /// </summary>
        public string Image { get; set; }
    }
}
