using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Theme and Subject must be non-blank. StatusReason is a string here, unlike the int in
    /// ChangeStateToSolveRequest.
    /// </summary>
    public class RemedyNotificationTemplateRequest
    {
        [Required]
        public string Theme { get; set; }

        [Required]
        public string Subject { get; set; }

        public string StatusReason { get; set; }
    }
}
#pragma warning restore CS1591
