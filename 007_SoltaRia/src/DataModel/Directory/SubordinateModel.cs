namespace DataModel.Directory
{
    /// <summary>
    /// Subordinate summary; Count is a plain integer with no meaning given here.
    /// </summary>
    public class SubordinateModel
    {
        public string Name { get; set; }
        public string Job { get; set; }
        public string Login { get; set; }
        public string DepartmentName { get; set; }
        public int Count { get; set; }
        public string Image { get; set; }
    }
}
