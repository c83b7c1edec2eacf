using DataModel.Enums.Remedy;

namespace DataModel.Remedy
{
    /// <summary>
    /// Задание (hpd:Assignment:Teams)
    /// </summary>
    public class RemedyTeam
    {
        /// <summary>
        /// Уникальный идентификатор задания
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Название задания
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public string Description { get; set; }
    }
}
