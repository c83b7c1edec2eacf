/*
 * Platform contract that saves a ContactModel as a device contact.
 */
using TalvoNex.Core.Definitions.Models;

namespace TalvoNex.Core.DependencyServices.Interfaces
{
    public interface IPlatformShareService
    {
        void SaveContact(ContactModel contactModel);
    }
}
