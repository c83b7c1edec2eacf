namespace DataModel.UHS.Remedy
{
    /// <summary>
    /// A change request shown for approval. Every field, dates included, is a string, so values
    /// arrive already formatted for display.
    /// Change request card; every value, dates included, arrives as display text.
    /// </summary>
    public class CRQModel
    {
        public string ApplicationNumber { get; set; }
        public string ChangeClass { get; set; }
        public string Initiator { get; set; }
        public string Coordinator { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// DeadLine, PlannedStart and PlannedFinish are plain text, so they cannot be compared as
        /// dates without parsing.
        /// Deadline comes as text, so sorting it compares strings, not dates.
        /// </summary>
        public string DeadLine { get; set; }
        public string System { get; set; }
        public string Status { get; set; }
        public string StatusID { get; set; }
        public string Class { get; set; }
        public string PlannedStart { get; set; }
        public string PlannedFinish { get; set; }
        public string Influence { get; set; }
        public string Performers { get; set; }
        public string Responsible { get; set; }
        public string UnavailableProcesses { get; set; }
        public string ImpactOnUsers { get; set; }
        public string TitleOfChange { get; set; }
        public string ReasonForChange { get; set; }
        public string ICC { get; set; }
        public string WorkDescription { get; set; }
        public string DistributionText { get; set; }
        public string WorkDetails { get; set; }
        /// <summary>
        /// Approver lists are joined text, not collections.
        /// </summary>
        public string CurrentApprovers { get; set; }
        public string FutureApprovers { get; set; }
        public string CommentsCoordinated { get; set; }
    }
}
