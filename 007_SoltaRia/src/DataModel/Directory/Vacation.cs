using System;

namespace DataModel.Directory
{
    /// <summary>
    /// A vacation period with its type id and category.
    /// </summary>
    public class Vacation
    {
        public DateTime Dt_From { get; set; }
        public DateTime Dt_To { get; set; }
        public string Type_ID { get; set; }
        public string Category { get; set; }
    }
}
