using System;

namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// One OEBS document or task, with its type, initiator, deadline and the ids needed to act on
    /// it.
    /// </summary>
    public class OEBSModel
    {
        public string Actions { get; set; }
        public string Doc_Type { get; set; }
        public string Task_Guid { get; set; }
        public Int32 Doc_Type_Id { get; set; }
        public Int32 Task_Id { get; set; }
        public string Id { get; set; }
        public string Doc_Name { get; set; }
        public string Source { get; set; }
        public string Login { get; set; }
        /// <summary>
        /// Carries a password alongside the login, so instances should not be logged or cached as
        /// they are.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Create and limitation dates are strings while the ids are Int32.
        /// </summary>
        public string Create_Date { get; set; }
        public string Limitation_Date { get; set; }
        public string Doc_Description { get; set; }
        public string Initiator_Name { get; set; }
        public string Initiator { get; set; }
        public Int32 Doc_Id { get; set; }
        public Int32 Ppd_Id { get; set; }
        public Int32 Task_Type_Id { get; set; }
        public Int32 History_Key { get; set; }
        public string Details_Type { get; set; }
    }
}
