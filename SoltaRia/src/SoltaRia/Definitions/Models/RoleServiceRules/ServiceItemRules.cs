/*
 * Removes from a list of service item view models each entry whose service type is switched off in
 * the mobile application config's access list. The config service is injected once, and its access
 * list is read again on every call to Apply, so the flags in force at that moment decide which
 * entries stay. Apply changes the list it is given in place and returns that same list, so callers
 * holding the original reference see the removals too.
 */
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services;
using System.Collections.Generic;
using System.Linq;

namespace SoltaRia.Definitions.Models.RoleServiceRules
{
    /// <summary>
    /// Implements the collection rules contract for a list of view models: one rule pass per call
    /// to Apply, with no state kept between calls other than the config service.
    /// </summary>
    public class ServiceItemRules : ICollectionRules<List<ServiceItemViewModel>>
    {
        /// <summary>
        /// The source of every on/off flag checked in Apply; it is never replaced after
        /// construction.
        /// </summary>
        private readonly IMobileApplicationConfigService _config;
        public ServiceItemRules(IMobileApplicationConfigService config)
        {
            _config = config;
        }
        /// <summary>
        /// Every item must have a non-null AppServiceModel, because each predicate reads its
        /// AppServiceType directly. For each disabled type, only the first matching item is looked
        /// up and handed to TryRemove; a second item of the same type would stay. When no item
        /// matches, FirstOrDefault yields null and that null is what TryRemove receives.
        /// </summary>
        public List<ServiceItemViewModel> Apply(List<ServiceItemViewModel> collection)
        {
            // Approvals needs two flags together: with ApprovalsEnabled true but
            // AnyApprovalsEnabled false, the condition is !(true && false), which is true, so the
            // Approvals item is removed.
            if (!(_config.AccessList.ApprovalsEnabled && _config.AccessList.AnyApprovalsEnabled))
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Approvals));
            // From here on, most types depend on a single flag; an item stays only when its own
            // flag is true.
            if (!_config.AccessList.RemedyEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Remedy));

            if (!_config.AccessList.ComplianceEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Compliance));

            if (!_config.AccessList.HelpDeskEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.HelpDesk));

            if (!_config.AccessList.ServiceDeskEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.ServiceDesk));

            if (!_config.AccessList.HotlineEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Hotline));

            if (!_config.AccessList.HdChatBotEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.HdChatBot));

            if (!_config.AccessList.CoworkingEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Coworking));

            if (!_config.AccessList.ReportsEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Reports));

            // HR uses the same two-flag rule as Approvals: both HrEnabled and AnyHrServiceEnabled
            // must be true for the HR item to remain.
            if (!(_config.AccessList.HrEnabled && _config.AccessList.AnyHrServiceEnabled))
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.HR));
            if (!_config.AccessList.ToDoListEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.ToDoList));
            if (!_config.AccessList.KarmaEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Karma));
            // Each check only looks for its own service type, so the checks do not depend on each
            // other and their order does not change which types are left.
            if (!_config.AccessList.IdaEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Ida));
            if (!_config.AccessList.EducationEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Education));
            if (!_config.AccessList.UniversalGatewayEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.UniversalGateway));
            if (!_config.AccessList.VacationsEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Vacations));
            if (!_config.AccessList.PrintEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Print));
            if (!_config.AccessList.RemedyTbEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.RemedyTb));
            if (!_config.AccessList.SuzEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Suz));
            if (!_config.AccessList.BusinessTripsEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.BusinessTrips));
            if (!_config.AccessList.TransferEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Transfer));
            if (!_config.AccessList.CanteensEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Canteens));
            if (!_config.AccessList.PpInfoEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.PpInfo));
            // The three Nordavo entries are gated separately, so any one of them can be hidden
            // while the others stay.
            if (!_config.AccessList.NordavoParkingPassportEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.NordavoParkingPassport));
            if (!_config.AccessList.NordavoBookingEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.NordavoBooking));
            if (!_config.AccessList.NordavoAdaptationPortalEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.NordavoAdaptationPortal));
            if (!_config.AccessList.TeleportEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Teleport));

            // This is the same list instance that was passed in, now without the disabled types,
            // not a filtered copy.
            return collection;
        }
    }
}
