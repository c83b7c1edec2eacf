using System;
using System.Collections.Generic;
using DataModel.Approval;
using DataModel.Enums.Approval;

namespace DataModel.Responses.Approval
{
    /// <summary>
    /// One approval item from any source system; System tells which system it came from.
    /// </summary>
    public class ApprovalItemResponse
    {
        public string Id { get; set; }
        
        public string Title { get; set; }

        public string ShortDescription { get; set; }
        
        public string InitiatorName { get; set; }
        
        public string InitiatorLogin { get; set; }

        public string Description { get; set; }
        
        /// <summary>
        /// Non-nullable, so an item with no deadline reads as DateTime.MinValue.
        /// </summary>
        public DateTime Deadline { get; set; }
        
        public DateTime CreationDate { get; set; }
        
        public IEnumerable<DataModel.Approval.Action> Actions { get; set; }
        
        /// <summary>
        /// Extra details keyed by integer; duplicate keys in the input cannot both be kept.
        /// </summary>
        public Dictionary<int, string> Details { get; set; }
        
        public string Extension { get; set; }
        
        public SystemType System { get; set; }
        
        public string AdditionalId { get; set; }
        
        public byte[] Icon { get; set; }
    }
}
