using Newtonsoft.Json;

#pragma warning disable CS1591
namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// These two ids share their names with the ones in ChangeStateToSolveRequest.
    /// </summary>
    public class RemedyNotificationTemplateResponse
    {
        public string Name { get; set; }

        public string NotificationRuleId { get; set; }

        public string NotificationTemplateId { get; set; }
    }
}
#pragma warning restore CS1591
