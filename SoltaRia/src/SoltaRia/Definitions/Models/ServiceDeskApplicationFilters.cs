using System;
using System.Collections.Generic;

using DataModel.Directory2;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Filters of the request list: receiver, status names, creation period and attachments.
    /// </summary>
    public class ServiceDeskApplicationFilters
    {
        public UserModelLite Receiver { get; set; }

        public IEnumerable<string> Statuses { get; set; }

        public DateTime? StartCreationDate { get; set; }

        public DateTime? EndCreationDate { get; set; }

        public bool WithAttachment { get; set; }
    }
}
