namespace DataModel.Remedy
{
    /// <summary>
    /// Заявитель (hpd:HelpDesk:Logins)
    /// Service desk user, carrying id, login and display name.
    /// </summary>
    public class RemedyUser
    {
        /// <summary>
        /// Уникальный номер заявителя
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Логин заявителя
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Имя заявителя
        /// </summary>
        public string Name { get; set; }
    }
}
