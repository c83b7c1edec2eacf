namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// One row of a document's approval route, holding role, name, position, date, status, term and
    /// comment as display text.
    /// Coordination step row; its dates and terms are text.
    /// </summary>
    public class TestCourseCoordinationModel
    {
        public string Role_Shown { get; set; }

        public string Name_Shown { get; set; }

        public string Position_Shown { get; set; }

        public string Event_Date { get; set; }

        public string Status { get; set; }

        public string Term { get; set; }

        public string Comments { get; set; }
    }
}
