namespace DataModel.Remedy
{
    /// <summary>
    /// Задание (hpd:Assignment:Teams)
    /// Service desk team, identified by id, name and description.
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
