namespace DataModel
{
    /// <summary>
    /// Count is carried as received with the group.
    /// Directory group entry; Count is taken as delivered and not checked against any member list.
    /// </summary>
    public class GroupModel
    {
        public string Name { get; set; }

        public string AdsPath { get; set; }

        public int Count { get; set; }
    }
}
