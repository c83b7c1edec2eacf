using DataModel.Directory2;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
    /// <summary>
    /// Department hit in a directory search, exposed through ISearchResult.
    /// </summary>
    public class DepartmentSearchResponse: ISearchResult
    {
        public int Order { get; set; }
        public string Name { get; set; }
        public string CName { get; set; }
        public int DepartmentId { get; set; }
        public string ParentDepartmentName { get; set; }
        public string RootDepartmentName { get; set; }
        public bool AnyIntermediateDepartments { get; set; }
        public int? AltParentId { get; set; }
        public int? ParentId { get; set; }
        public string ManagerName { get; set; }

        /// <summary>
        /// Ignored so the explicit interface members are not serialized alongside the public ones.
        /// </summary>
        [JsonIgnore()]
        int ISearchResult.Id { get => Order; set => Order = value; }
        [JsonIgnore()]
        string ISearchResult.Name { get => CName; set => CName = value; }
    }
}
