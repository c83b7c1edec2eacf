/*
 * Saves a contact through the platform share service only after ContactModel.Validate returns no
 * results; otherwise the first result becomes an ArgumentException.
 */
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using System;
using System.Linq;

namespace TalvoNex.Core.Services
{
    public class ShareService : IShareService
    {
        #region [ Private Fields ]

        private readonly IPlatformShareService _platformShareService;
        private readonly IFileManagerService _fileManagerService;

        public ShareService(IPlatformShareService platformShareService, IFileManagerService fileManagerService)
        {
            _platformShareService = platformShareService;
            _fileManagerService = fileManagerService;
        }

        #endregion

        public void SaveContact(ContactModel contactModel)
        {
            // A null contactModel throws NullReferenceException at this call.
            var validationResults = contactModel.Validate(new System.ComponentModel.DataAnnotations.ValidationContext(contactModel))?.ToList();
            if (validationResults?.Count > 0)
            {
                // Uses the message of the first result and its first member name as the parameter
                // name; any further results are not reported.
                throw new ArgumentException(validationResults.FirstOrDefault()?.ErrorMessage, validationResults.FirstOrDefault()?.MemberNames?.FirstOrDefault());
            }

            _platformShareService.SaveContact(contactModel);
        }
    }
}
