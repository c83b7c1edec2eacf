/*
 * Response envelope for a template search. SearchModel wraps Status, Message, Error and Data, and
 * Data's Templates list holds Template summaries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.HelpDesk
{
    public class Template
    {
        public int Id { get; set; }
        public int TemplateGroup_Id { get; set; }
        public int Order { get; set; }
        public string GroupName { get; set; }
        public string GroupPath { get; set; }
        /// <summary>
        /// Parent ids are typed object and accept any JSON value, so readers must check the runtime
        /// type.
        /// </summary>
        public object Parent_Id { get; set; }
        public object ParentTemplateGroup_Id { get; set; }
        public string Name { get; set; }
        public int? RequestCounter { get; set; }
        public int Type_Value { get; set; }
        public string WebFormURL { get; set; }
        public bool? IsArchive { get; set; }
        public int RecipientMode { get; set; }
        public string InfoSystem_Name { get; set; }
        public string InfoSystemRole_Name { get; set; }
        public string Type_Name { get; set; }
        public string Description { get; set; }
        public string PublishPortal  { get; set; }
    }

    /// <summary>
    /// Inside DataModel.HelpDesk an unqualified DataModel means this class, not the root namespace,
    /// which then needs global::DataModel.
    /// </summary>
    public class DataModel
    {
        public List<Template> Templates { get; set; }
    }

    public class SearchModel
    {
        public string Status { get; set; }
        public object Message { get; set; }
        public DataModel Data { get; set; }
        public object Error { get; set; }
    }
}
