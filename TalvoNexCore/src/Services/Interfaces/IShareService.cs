using TalvoNex.Core.Definitions.Models;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// App-level contract that saves a ContactModel as a contact.
    /// </summary>
    public interface IShareService
    {
        void SaveContact(ContactModel contactModel);
    }
}
