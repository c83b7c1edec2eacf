/*
 * Carries one approval item for display: its title and descriptions, the initiator's name and
 * login, the deadline and creation date, and the actions available on it. It also holds
 * integer-keyed detail text, the system type it belongs to, and two identifiers.
 */
using DataModel.Enums.Approval;
using System;
using System.Collections.Generic;

namespace DataModel.Approval
{
    public class ApprovalModel
    {
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public string Initiator_Name { get; set; }
        public string Initiator_Login { get; set; }
        public string Description { get; set; }
        public DateTime Deadline { get; set; }
        public DateTime CreationDate { get; set; }

        public IEnumerable<Action> Actions { get; set; }

        public Dictionary<int, string> Details { get; set; }

        public string Extension { get; set; }

        public SystemType System { get; set; }

        public string Id { get; set; }
        public string AdditionalId { get; set; }
        public bool HasAttachments { get; set; }

        /// <summary>
        /// Use of this member raises an obsolete warning at compile time; the attribute points
        /// callers to an image URL for employee avatars instead.
        /// </summary>
        [Obsolete("Please, use image url to display employee avatar")]
        public byte[] Icon { get; set; }
    }
}
