/*
 * Filters the settings list down to the services the application config enables, removing the
 * entry for each service type whose access flag is off and returning the same collection it was
 * given. Every check targets a different service type, so their order does not change the result.
 */
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Settings;
using System.Collections.ObjectModel;
using System.Linq;

namespace SoltaRia.Definitions.Models.RoleServiceRules
{
    public class SettingsListItemRules : ICollectionRules<ObservableCollection<SettingsListItemViewModel>>
    {
        private readonly IMobileApplicationConfigService _config;

        public SettingsListItemRules(IMobileApplicationConfigService config)
        {
            _config = config;
        }

        /// <summary>
        /// The collection is changed in place, so views bound to this ObservableCollection see the
        /// removals; for each disabled type only the first item with that AppServiceType is taken,
        /// and when none exists FirstOrDefault passes null to TryRemove.
        /// </summary>
        public ObservableCollection<SettingsListItemViewModel> Apply(ObservableCollection<SettingsListItemViewModel> collection)
        {
            // Approvals needs both the master flag and at least one enabled approval service;
            // ApprovalsEnabled true with AnyApprovalsEnabled false still hides the item.
            if (!_config.AccessList.ApprovalsEnabled || !_config.AccessList.AnyApprovalsEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Approvals));
            }

            if (!_config.AccessList.RemedyEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Remedy));
            }

            if (!_config.AccessList.CoworkingEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Coworking));
            }

            if (!_config.AccessList.UniversalGatewayEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.UniversalGateway));
            }

            if (!_config.AccessList.RemedyTbEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.RemedyTb));
            }

            if (!_config.AccessList.SuzEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.Suz));
            }

            if (!_config.AccessList.PpInfoEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.PpInfo));
            }

            // The last three checks each follow their own flag, so the parking passport, booking
            // and adaptation portal entries are hidden independently of one another.
            if (!_config.AccessList.NordavoParkingPassportEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.NordavoParkingPassport));
            }

            if (!_config.AccessList.NordavoBookingEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.NordavoBooking));
            }

            if (!_config.AccessList.NordavoAdaptationPortalEnabled)
            {
                collection.TryRemove(
                    collection.FirstOrDefault(item => item.AppServiceModel.AppServiceType == AppServiceType.NordavoAdaptationPortal));
            }

            return collection;
        }
    }
}
