using DataModel.Enums.Approval;
using DataModel.Enums.Hr;
using DataModel.Profile;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataModel
{
    /// <summary>
    /// Model of access
    /// </summary>
    public sealed class AccessList : BaseAccessList
    {
        /// <summary>
        /// Approval Services types enabled for current user
        /// </summary>
        public IEnumerable<SystemType> Approvals { get; set; }

        /// <summary>
        /// Hr services enabled for the user
        /// </summary>
        public IEnumerable<HrServiceType> HrServices { get; set; }

        /// <summary>
        /// Banners rendered on profile page
        /// </summary>
        public IEnumerable<ProfileBanner> ProfileBanners { get; set; }

        /// <summary>
        /// Kept for clients that still read the single flag; new clients read HrServices instead.
        /// </summary>
        [Obsolete("Use HrServices with HrServiceType.HealthInsurance value. Would be deleted when all users migrated to 2.11.2.")]
        public bool HealthInsuranceEnabled { get; set; }

        /// <summary>
        /// Kept for older clients; it is set independently of ApprovalsEnabled, so the two can
        /// disagree.
        /// </summary>
        [Obsolete("Use HrServices with ApprovalsEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool ApprovalsDisabled { get; set; }

        /// <summary>
        /// Kept for older clients; it is set independently of ServicesEnabled, so the two can
        /// disagree.
        /// </summary>
        [Obsolete("Use HrServices with ServicesEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool ServicesDisabled { get; set; }

        /// <summary>
        /// Kept for older clients; it is set independently of DirectoryEnabled, so the two can
        /// disagree.
        /// </summary>
        [Obsolete("Use HrServices with DirectoryEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool DirectoryDisabled { get; set; }

        /// <summary>
        /// Indicates if any service (except sales) for current user is enabled
        /// </summary>
        public bool AnyServiceEnabled =>
            (ApprovalsEnabled && AnyApprovalsEnabled)
            || RemedyEnabled
            || ComplianceEnabled
            || HelpDeskEnabled
            || ServiceDeskEnabled
            || BrownieEnabled
            || HotlineEnabled
            || HdChatBotEnabled
            || CoworkingEnabled
            || ReportsEnabled
            || (HrEnabled && AnyHrServiceEnabled)
            || ToDoListEnabled
            || KarmaEnabled
            || IdaEnabled
            || EducationEnabled
            || UniversalGatewayEnabled
            || VacationsEnabled
            || PrintEnabled
            || RemedyTbEnabled
            || SuzEnabled
            || BusinessTripsEnabled
            || TransferEnabled
            || CanteensEnabled
            || PpInfoEnabled;

        /// <summary>
        /// Indicates if any feedback service is enabled for current user
        /// </summary>
        public bool AnyFeedbackEnabled => ContactWithDevelopersEnabled || RateAppPageEnabled;

        /// <summary>
        /// Indicates if any notification service is enabled for current user
        /// </summary>
        public bool NotificationsEnabled => NewsEnabled || EmergencyNewsEnabled || ToDoListEnabled || RemedyEnabled ||
                                            (ApprovalsEnabled && Approvals?.Any(service => service == SystemType.IMS) == true);

        /// <summary>
        /// Indicates if any HR service is enabled for current user
        /// </summary>
        public bool AnyHrServiceEnabled => HrServices?.Any(service => service != HrServiceType.None) == true;

        /// <summary>
        /// Indicates if any Approvals service is enabled for current user
        /// </summary>
        public bool AnyApprovalsEnabled => Approvals?.Any() == true;
    }
}
