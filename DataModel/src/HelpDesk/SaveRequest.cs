/*
 * Shape of a save request. SaveRequestModel carries a Guid, the chosen template id, and field
 * values, each tied to a field and optionally to a user. It also carries the recipients and the
 * author, both given by AD login.
 */
using System;

namespace DataModel.HelpDesk
{
    public class SaveRequestModel
    {
        public Guid Guid { get; set; }
        public Fieldvalue[] FieldValues { get; set; }
        public TemplateId Template { get; set; }
        public Userrecipient[] UserRecipients { get; set; }
        public bool IsAccessRequest { get; set; }
        public Author Author { get; set; }
        public string RegistrationSource { get; set; }
    }

    public class TemplateId
    {
        public long Id { get; set; }
    }

    public class Author
    {
        public string AdLogin { get; set; }
    }

    public class Fieldvalue
    {
        public string Value { get; set; }
        public FieldId Field { get; set; }
        public Userrecipient User { get; set; }
    }

    public class FieldId
    {
        public long Id { get; set; }
        public string Guid { get; set; }
        /// <summary>
        /// Id and IsPropagable are value types, so an unset one holds 0 or false rather than null.
        /// </summary>
        public bool IsPropagable { get; set; }
    }

    public class Userrecipient
    {
        public string AdLogin { get; set; }
    }
}
