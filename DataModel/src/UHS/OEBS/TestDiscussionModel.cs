using System;

namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// One message in a document discussion, with author, recipient and document identity.
    /// Discussion message tied to a document by Document_Id.
    /// </summary>
    public class TestDiscussionModel
    {
        public int Msg_Id { get; set; }
        /// <summary>
        /// Non-nullable dates default to DateTime.MinValue when the source omits them.
        /// </summary>

        public DateTime Msg_Date { get; set; }

        public string Msg_Content { get; set; }

        public int Document_Id { get; set; }

        public string Author_Full_Name { get; set; }

        public string Author_Position { get; set; }

        public string Recipient_Full_Name { get; set; }

        public string Recipient_Position { get; set; }

        public string Recipient_User_Name { get; set; }

        /// <summary>
        /// Document_Number is an int, unlike string ids elsewhere, so a non-numeric number fails to
        /// bind.
        /// The misspelled property name is part of the binding, so it has to stay as it is.
        /// </summary>
        public string Document_Type_Tittle { get; set; }

        public int Document_Number { get; set; }

        public DateTime Version_Date { get; set; }
    }
}
