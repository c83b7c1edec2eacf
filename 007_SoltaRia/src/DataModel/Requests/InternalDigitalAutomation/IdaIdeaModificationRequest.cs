using DataModel.Enums.InternalDigitalAutomation;
using System.Collections.Generic;
using DataModel.Common;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Update payload for an idea; files are added and removed in the same request, by content in
    /// FilesToAdd and by id in FileIdsToDelete.
    /// </summary>
    public class IdaIdeaModificationRequest
    {
        /// <summary>
        /// Nullable so a request can change other fields without sending a status.
        /// </summary>
        public IdaIdeaStatusType? Status { get; set; }
        public string Title { get; set; }
        public IEnumerable<string> EffectToBlocks { get; set; }
        public IEnumerable<string> ItSystemIDs { get; set; }
        public string Trouble { get; set; }
        public string ToBe { get; set; }
        public string Suggestion { get; set; }
        public string AsIs { get; set; }
        public string EffectDesc { get; set; }
        public IEnumerable<FileModelByteArray> FilesToAdd { get; set; }
        public IEnumerable<string> FileIdsToDelete { get; set; }
    }
}
