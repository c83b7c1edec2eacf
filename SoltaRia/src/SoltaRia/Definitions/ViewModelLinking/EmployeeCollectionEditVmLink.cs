/*
 * Settings for editing a set of employee logins: the logins selected at the start and an async
 * save delegate that receives a string array.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class EmployeeCollectionEditVmLink
    {
        public EmployeeCollectionEditVmLink(
            IReadOnlyCollection<string> selectedLogins,
            Func<string[], Task> saveChanges,
            string saveButtonText = default,
            string pageTitle = default)
        {
            // The logins and the save delegate are required and null throws, while the button text
            // and title may stay null.
            SelectedLogins = selectedLogins ?? throw new ArgumentNullException(nameof(selectedLogins));
            SaveChanges = saveChanges ?? throw new ArgumentNullException(nameof(saveChanges));
            SaveButtonText = saveButtonText;
            PageTitle = pageTitle;
        }

        public IReadOnlyCollection<string> SelectedLogins { get; }

        public Func<string[], Task> SaveChanges { get; }

        public string SaveButtonText { get; }

        public string PageTitle { get; }
    }
}
