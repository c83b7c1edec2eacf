namespace DataModel.Directory2
{
    /// <summary>
    /// Directory search input.
    /// </summary>
    public class SearchModel
    {
        public string Search { get; set; }

        public int Key { get; set; }

        /// <summary>
        /// Minus one is the default department id when none is chosen.
        /// </summary>
        public int DepartmentId { get; set; } = -1;
    }
}
