namespace DataModel.Remedy
{
    /// <summary>
    /// Service desk user, carrying id, login and display name.
    /// </summary>
    public class RemedyUser
    {
        public string Id { get; set; }

        public string Login { get; set; }

        public string Name { get; set; }
    }
}
