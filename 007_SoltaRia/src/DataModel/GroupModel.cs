namespace DataModel
{
    /// <summary>
    /// Count is carried as received with the group.
    /// </summary>
    public class GroupModel
    {
        public string Name { get; set; }

        public string AdsPath { get; set; }

        public int Count { get; set; }
    }
}
