using System;

namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// One event in a document's approval history, naming who acted on whom and at which agreement
    /// level.
    /// Coordination history event; Event_Date is text.
    /// </summary>
    public class TestHistoryCoordinationModel
    {
        public string Event_Name { get; set; }

        public string Event_Date { get; set; }

        public string Made_By_Name { get; set; }

        public string Subject { get; set; }

        public string Subject_Role { get; set; }

        public string Object { get; set; }

        public string Object_Role { get; set; }

        public string Agr_Level_Name { get; set; }
    }
}
