using System;

namespace DataModel.UHS.Remedy
{
    /// <summary>
    /// One Remedy item awaiting a signature, with its initiator, approvers and change-request
    /// schedule.
    /// Raw Remedy approval row; the property names follow the source column names and must not be
    /// renamed.
    /// </summary>
    public class RemedyApplicationModel
    {
        public string Signature_Id { get; set; }

        public string Systema { get; set; }

        public string Nomer { get; set; }

        public string Title { get; set; }

        public string Init_Login { get; set; }

        public string Init_Fio { get; set; }

        /// <summary>
        /// Non-nullable dates read as DateTime.MinValue when the source gives nothing.
        /// </summary>
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Approver logins and names are single strings, so several approvers share one field.
        /// Approver logins are joined into one string.
        /// </summary>
        public string Login_Approvers { get; set; }

        public string Fio_Approvers { get; set; }

        public string Login_Alternate_Approvers { get; set; }

        public string Status { get; set; }

        public DateTime ModDate { get; set; }

        public string Login_Approved { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a missing start date reads as DateTime.MinValue.
        /// </summary>

        public DateTime CRQ_Scheduled_Start_Date { get; set; }

        public string CRQ_MR { get; set; }

        public string CRQ_Class_System { get; set; }

        public string CRQ_Class { get; set; }

        public string CRQ_Impact { get; set; }

        public string FIO_Ispolniteley { get; set; }

        public string Template { get; set; }
    }
}
