namespace DataModel.Remedy
{
    /// <summary>
    /// Service desk team, identified by id, name and description.
    /// </summary>
    public class RemedyTeam
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
