using System.Collections.Generic;
using DataModel.Directory2;
using DataModel.Responses.Bpm;
using DataModel.Responses.Holidays;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
    /// <summary>
    /// Full directory profile; fields without JsonProperty bind by Newtonsoft's case-insensitive
    /// name match.
    /// </summary>
    public class UserDetailsResponse : BaseUserModel
    {
        public string FullName { get; set; }
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("middleName")]
        public string MiddleName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string IntPhone { get;set; }
        public string OtherPhones {get;set;}
        public string FullIntPhone { get; set; }
        public string OebsId { get; set; }
        public string BpmOebsId { get; set; }
        public string Address { get; set; }
        public string Birthday { get; set; }
        public string TableNumber { get; set; }
        public bool IsMain { get; set; }
        public string ProductMember { get; set; }
        public BaseUserModel FuncManager { get; set; }
        public BaseUserModel Manager { get; set; }
        public IEnumerable<BaseUserModel> Assistants { get; set; }
        public IEnumerable<HolidayItemResponse> Vacations { get; set; }
        public IEnumerable<SubstituentItemResponse> Substituents { get; set; }
        public DepartmentResponse Department { get; set; }
        public DepartmentResponse Company { get; set; }
        public IEnumerable<SubordinateItemResponse> Subordinates { get; set; }
        [System.Obsolete]
        public IEnumerable<BaseUserModel> FavouriteUsers { get; set; }
        /// <summary>
        /// Other accounts of the same person, shaped the same way, so entries can nest further
        /// profiles.
        /// </summary>
        public IEnumerable<UserDetailsResponse> Accounts { get; set; }
        
        /// <summary>
        /// Chain of departments, each entry carrying its own ParentId.
        /// </summary>
        public IEnumerable<DepartmentResponse> DepartmentsTree { get; set; }
    }
}
