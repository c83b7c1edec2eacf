namespace DataModel.Directory
{
    /// <summary>
    /// Pair of a user login and a favorite entry.
    /// Модель запроса для добавления или удаления избранного
    /// </summary>
    public class FavoriteModel
    {
        /// <summary>
        /// Login
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Избранный пользователь
        /// </summary>
        public string Favorite { get; set; }
    }
}
