/*
 * Remedy approval request card; every field, dates included, is a plain string.
 */
namespace DataModel.UHS.Remedy
{
    public class RAModel
    {
        public string ApplicationNumber { get; set; }
        /// <summary>
        /// DeadLine and CreationDate are text, so ordering them compares strings, not dates.
        /// </summary>
        public string DeadLine { get; set; }
        public string Initiator { get; set; }
        public string Login { get; set; }
        public string Department { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Header { get; set; }
        public string CreationDate { get; set; }
        public string Section { get; set; }
        public string TemplateName { get; set; }
        public string Description { get; set; }
        public string Recipients { get; set; }
        public string PastApprovers { get; set; }
        /// <summary>
        /// Up to three attachments fit, one per field; Recipients and PastApprovers are each one
        /// string.
        /// </summary>
        public string Attachment1 { get; set; }
        public string Attachment2 { get; set; }
        public string Attachment3 { get; set; }
    }
}
