using System;

namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// One forwarding step of a document, from one user to another, with the first recipient kept
    /// separately.
    /// Document history entry; Original_Recepient keeps its spelling for binding.
    /// </summary>
    public class DocHistoryCoordinationModel
    {
        public string Action { get; set; }

        public string Action_Date { get; set; }

        public string From_User { get; set; }

        public string To_User { get; set; }

        public string Original_Recepient { get; set; }

        public string Comments { get; set; }
    }
}
