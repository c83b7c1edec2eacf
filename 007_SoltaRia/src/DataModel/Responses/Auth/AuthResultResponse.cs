using DataModel.Enums.Auth;

namespace DataModel.Responses.Auth
{
    /// <summary>
    /// Result of a sign-in, with the role granted and a message when Success is false.
    /// </summary>
    public class AuthResultResponse
    {
        public UserRoles Role { get; set; }
        
        public string Message { get; set; }
        
        public bool Success { get; set; }
    }
}
