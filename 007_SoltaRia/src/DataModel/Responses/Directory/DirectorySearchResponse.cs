using DataModel.Directory2;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Directory
{
    /// <summary>
    /// Search result with employees and departments found together.
    /// </summary>
    public class DirectorySearchResponse
    {
        public IEnumerable<UserModelLite> Users { get; set; }
        
        public IEnumerable<DepartmentSearchResponse> Departments { get; set; }
    }
}
