namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// OEBS approval document row; names follow the source columns.
    /// </summary>
    public class OEBSModel
    {
        /// <summary>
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
    /// Available actions returned on their own.
    /// </summary>
    public class OEBSActions
    {
        public string Actions { get; set; }
    }
}
