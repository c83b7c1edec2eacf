using Newtonsoft.Json;

namespace DataModel.Directory2
{
    /// <summary>
    /// Department with an optional alternative parent and a manager.
    /// Модель представления подразделения
    /// </summary>
    public class DepartmentModel
    {
        /// <summary>
        /// Идентификатор подразделения
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Идентификатор родительского подразделения
        /// </summary>
        public int? Alt_Parent_Id { get; set; }

        /// <summary>
        /// Название подразделения
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Only this property has an explicit JSON name.
        /// Логин руководителя подразделения
        /// </summary>
        [JsonProperty("managerLogin")]
        public string Manager_Login { get; set; }

        /// <summary>
        /// Имя руководителя подразделения
        /// </summary>
        public string Manager_Name { get; set; }
    }
}
