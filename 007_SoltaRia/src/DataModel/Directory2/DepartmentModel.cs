using Newtonsoft.Json;

namespace DataModel.Directory2
{
    /// <summary>
    /// Department with an optional alternative parent and a manager.
    /// </summary>
    public class DepartmentModel
    {
        public int Id { get; set; }

        public int? Alt_Parent_Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Only this property has an explicit JSON name.
        /// </summary>
        [JsonProperty("managerLogin")]
        public string Manager_Login { get; set; }

        public string Manager_Name { get; set; }
    }
}
