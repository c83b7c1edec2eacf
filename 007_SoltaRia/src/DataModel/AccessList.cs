using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Enums.Approval;
using DataModel.Enums.Hr;
using DataModel.Profile;

namespace DataModel
{
    /// <summary>
    /// Per-user switches that decide which features the app shows; a missing flag reads as false
    /// unless it has a default.
    /// </summary>
    public abstract class BaseAccessList
    {
        public DateTime Date { get; set; }
        public int CompanyId { get; set; }
        public bool DiscountsEnabled { get; set; }
        public bool PodcastsEnabled { get; set; }
        public bool CultureEnabled { get; set; }
        public bool NewsEnabled { get; set; }
        public bool EmergencyNewsEnabled { get; set; }
        public bool ObraNexEnabled { get; set; }
        public bool DirectoryEnabled { get; set; }
        public bool BirthdaysEnabled { get; set; }
        public bool ServicesEnabled { get; set; }
        public bool ApprovalsEnabled { get; set; }
        public bool RemedyEnabled { get; set; }
        public bool ComplianceEnabled { get; set; }
        public bool HelpDeskEnabled { get; set; }
        public bool ServiceDeskEnabled { get; set; }
        public bool BrownieEnabled { get; set; }
        public bool HotlineEnabled { get; set; }
        public bool HdChatBotEnabled { get; set; }
        public bool CoworkingEnabled { get; set; }
        public bool ReportsEnabled { get; set; }
        public bool HrEnabled { get; set; }
        public bool ToDoListEnabled { get; set; }
        public bool KarmaEnabled { get; set; }
        public bool IdaEnabled { get; set; }
        public bool EducationEnabled { get; set; }
        public bool UniversalGatewayEnabled { get; set; }
        public bool VacationsEnabled { get; set; }
        public bool PrintEnabled { get; set; }
        public bool TransferEnabled { get; set; }
        public bool RemedyTbEnabled { get; set; }
        public bool SuzEnabled { get; set; }
        public bool BusinessTripsEnabled { get; set; }
        public bool CanteensEnabled { get; set; }
        public bool CallIdentifierEnabled { get; set; }
        public bool AuraEnabled { get; set; }
        public bool VisitingCardEnabled { get; set; }
        public bool FavouritesEnabled { get; set; }
        public bool EquipmentEnabled { get; set; }
        public bool MyDutiesEnabled { get; set; }
        public bool ShareAppEnabled { get; set; }
        public bool RateAppPageEnabled { get; set; }
        public bool IsDemo { get; set; }

        [Obsolete("News banners deprecated and would be deleted when all users migrated to 2.16.5. Stories functionality currently replace banners.")]
        public bool NewsBannersEnabled { get; set; }

        public bool PpInfoEnabled { get; set; }
        public bool NordavoParkingPassportEnabled { get; set; }
        public bool NordavoBookingEnabled { get; set; }
        public bool NordavoAdaptationPortalEnabled { get; set; }
        public bool TeleportEnabled { get; set; }
        /// <summary>
        /// These items default to true, so they stay visible when the server leaves them out.
        /// </summary>
        public bool AboutAppEnabled { get; set; } = true;
        public bool FeedbackEnabled { get; set; } = true;
        public bool ContactWithDevelopersEnabled { get; set; } = true;
        public bool PrivacyPolicyEnabled { get; set; } = true;
    }
    
    /// <summary>
    /// Adds the approval systems and HR services, plus summaries worked out from the flags.
    /// </summary>
    public sealed class AccessList : BaseAccessList
    {
        public IEnumerable<SystemType> Approvals { get; set; }
        public IEnumerable<HrServiceType> HrServices { get; set; }

        [System.Obsolete("Use HrServices with HrServiceType.HealthInsurance value. Would be deleted when all users migrated to 2.11.2.")]
        public bool HealthInsuranceEnabled { get; set; }

        [System.Obsolete("Use HrServices with ApprovalsEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool ApprovalsDisabled { get; set; }
        
        [System.Obsolete("Use HrServices with ServicesEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool ServicesDisabled { get; set; }
        
        [System.Obsolete("Use HrServices with DirectoryEnabled. Would be deleted when all users migrated to 2.11.2.")]
        public bool DirectoryDisabled { get; set; }

        /// <summary>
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

        public bool AnyFeedbackEnabled => ContactWithDevelopersEnabled
                                          || RateAppPageEnabled;

        /// <summary>
        /// Approvals turn notifications on only when the IMS system is among them.
        /// </summary>
        public bool NotificationsEnabled =>
            NewsEnabled || EmergencyNewsEnabled || ToDoListEnabled || RemedyEnabled ||
            (ApprovalsEnabled && Approvals?.Any(service => service == SystemType.IMS) == true);

        /// <summary>
        /// Items equal to the enum default are ignored, so a list holding only the default value
        /// counts as no HR service.
        /// </summary>
        public bool AnyHrServiceEnabled => HrServices?.Any(service => service != default) == true;
        public bool AnyApprovalsEnabled => Approvals?.Any() == true;

        public IEnumerable<ProfileBanner> ProfileBanners { get; set; }
    }
}
