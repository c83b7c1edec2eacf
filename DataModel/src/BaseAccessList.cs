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
    /// Base set of per-section switches; every flag defaults to false except the four about-app and
    /// feedback items, which default to true.
    /// </summary>
    public abstract class BaseAccessList
    {
        /// <summary>
        /// Moment the flags were computed, stored as given with no time zone conversion.
        /// </summary>
        public DateTime Date { get; set; }

        public int CompanyId { get; set; }

        #region Разделы

        public bool DiscountsEnabled { get; set; }

        public bool PodcastsEnabled { get; set; }

        public bool CultureEnabled { get; set; }

        public bool NewsEnabled { get; set; }

        public bool EmergencyNewsEnabled { get; set; }

        public bool ObraNexEnabled { get; set; }

        public bool DirectoryEnabled { get; set; }

        public bool BirthdaysEnabled { get; set; }

        public bool ServicesEnabled { get; set; }

        /// <summary>
        /// Counts toward AnyServiceEnabled only together with a non-empty Approvals list.
        /// </summary>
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

        /// <summary>
        /// Counts toward AnyServiceEnabled only together with an HR service other than None.
        /// </summary>
        public bool HrEnabled { get; set; }

        /// <summary>
        /// Also enables notifications by itself, not only the services section.
        /// </summary>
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

        /// <summary>
        /// Defaults to true so an unconfigured user still sees the about page; the three below
        /// follow the same rule.
        /// </summary>
        public bool AboutAppEnabled { get; set; } = true;

        public bool FeedbackEnabled { get; set; } = true;

        public bool ContactWithDevelopersEnabled { get; set; } = true;

        public bool PrivacyPolicyEnabled { get; set; } = true;

        public bool RateAppPageEnabled { get; set; }

        public bool IsDemo { get; set; }

        /// <summary>
        /// Whether can show carousel banner with piled up news
        /// </summary>
        [Obsolete("News banners deprecated and would be deleted when all users migrated to 2.16.5. Stories functionality currently replace banners.")]
        public bool NewsBannersEnabled { get; set; }

        /// <summary>
        /// These items default to true, so they stay visible when the server leaves them out.
        /// Included in AnyServiceEnabled, unlike the Nordavo and Teleport flags below, which are
        /// not.
        /// </summary>
        public bool PpInfoEnabled { get; set; }

        public bool NordavoParkingPassportEnabled { get; set; }

        public bool NordavoBookingEnabled { get; set; }

        public bool NordavoAdaptationPortalEnabled { get; set; }

        public bool TeleportEnabled { get; set; }

        #endregion
    }
}
