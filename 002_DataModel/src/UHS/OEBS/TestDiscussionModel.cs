using System;

namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// Discussion message tied to a document by Document_Id.
    /// </summary>
    public class TestDiscussionModel
    {
        public int Msg_Id { get; set; }

        public DateTime Msg_Date { get; set; }

        public string Msg_Content { get; set; }

        public int Document_Id { get; set; }

        public string Author_Full_Name { get; set; }

        public string Author_Position { get; set; }

        public string Recipient_Full_Name { get; set; }

        public string Recipient_Position { get; set; }

        public string Recipient_User_Name { get; set; }

        /// <summary>
        /// The misspelled property name is part of the binding, so it has to stay as it is.
        /// </summary>
        public string Document_Type_Tittle { get; set; }

        public int Document_Number { get; set; }

        public DateTime Version_Date { get; set; }
    }
}
