/*
 * Pairs an employee login with the current user's details; both are read-only after construction
 * and neither is checked.
 */
using DataModel.Responses.Directory;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class EmployeeDetailsVMLink
    {
        public EmployeeDetailsVMLink(string employeeLogin, UserDetailsResponse currentUser)
        {
            EmployeeLogin = employeeLogin;
            CurrentUser = currentUser;
        }

        public string EmployeeLogin { get; }

        public UserDetailsResponse CurrentUser { get; }
    }
}
