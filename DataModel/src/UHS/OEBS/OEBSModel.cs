using System;

namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// One OEBS document or task, with its type, initiator, deadline and the ids needed to act on
    /// it.
    /// OEBS approval document row; names follow the source columns.
    /// </summary>
    public class OEBSModel
    {
        /// <summary>
        /// Carries a password alongside the login, so instances should not be logged or cached as
        /// they are.
        /// Actions is a single string, not a list.
        /// </summary>
        public string Actions { get; set; }

        public string Doc_Type { get; set; }

        public string Task_Guid { get; set; }

        public int Doc_Type_Id { get; set; }

        public int Task_Id { get; set; }

        public string Id { get; set; }

        public string Doc_Name { get; set; }

        public string Source { get; set; }

        public string Login { get; set; }

        /// <summary>
        /// Password is carried in this model, so instances should not be logged.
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

        public int Doc_Id { get; set; }

        public int Ppd_Id { get; set; }

        public int Task_Type_Id { get; set; }

        public int History_Key { get; set; }

        public string Details_Type { get; set; }
    }

    /// <summary>
    /// Wraps a single actions string for an OEBS call.
    /// Available actions returned on their own.
    /// </summary>
    public class OEBSActions
    {
        public string Actions { get; set; }
    }
}
