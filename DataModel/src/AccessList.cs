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
    /// Adds the approval systems and HR services, plus summaries worked out from the flags.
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
        /// <summary>
        /// Kept for clients that still read the single flag; new clients read HrServices instead.
        /// </summary>
        [System.Obsolete("Use HrServices with HrServiceType.HealthInsurance value. Would be deleted when all users migrated to 2.11.2.")]
        public bool HealthInsuranceEnabled { get; set; }

        /// <summary>
        /// Kept for older clients; it is set independently of ApprovalsEnabled, so the two can
        /// disagree.
        /// </summary>
        [System.Obsolete("Use HrServices with ApprovalsEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool ApprovalsDisabled { get; set; }

        /// <summary>
        /// Kept for older clients; it is set independently of ServicesEnabled, so the two can
        /// disagree.
        /// </summary>
        [System.Obsolete("Use HrServices with ServicesEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool ServicesDisabled { get; set; }

        /// <summary>
        /// Kept for older clients; it is set independently of DirectoryEnabled, so the two can
        /// disagree.
        /// </summary>
        [System.Obsolete("Use HrServices with DirectoryEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool DirectoryDisabled { get; set; }

        /// <summary>
        /// Indicates if any service (except sales) for current user is enabled
        /// Approvals and HR count only when their flag is on and at least one of their items is
        /// listed, so ApprovalsEnabled with a null or empty Approvals adds nothing.
        /// </summary>
        public bool AnyServiceEnabled => (ApprovalsEnabled && AnyApprovalsEnabled)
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
        public bool AnyFeedbackEnabled => ContactWithDevelopersEnabled
                                          || RateAppPageEnabled;

        /// <summary>
        /// Indicates if any notification service is enabled for current user
        /// Approvals turn notifications on only when the IMS system is among them.
        /// </summary>
        public bool NotificationsEnabled =>
            NewsEnabled || EmergencyNewsEnabled || ToDoListEnabled || RemedyEnabled ||
            (ApprovalsEnabled && Approvals?.Any(service => service == SystemType.IMS) == true);

        /// <summary>
        /// Indicates if any HR service is enabled for current user
        /// Items equal to the enum default are ignored, so a list holding only the default value
        /// counts as no HR service.
        /// </summary>
        /// <summary>
        /// Indicates if any Approvals service is enabled for current user
        /// </summary>
        public bool AnyHrServiceEnabled => HrServices?.Any(service => service != default) == true;
        public bool AnyApprovalsEnabled => Approvals?.Any() == true;

        public IEnumerable<ProfileBanner> ProfileBanners { get; set; }
    }
}
