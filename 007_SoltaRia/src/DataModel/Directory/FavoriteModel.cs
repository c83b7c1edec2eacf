namespace DataModel.Directory
{
    /// <summary>
    /// Pair of a user login and a favorite entry.
    /// </summary>
    public class FavoriteModel
    {
        public string Login { get; set; }
        public string Favorite { get; set; }
    }
}
