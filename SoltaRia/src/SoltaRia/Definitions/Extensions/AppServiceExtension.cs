/*
 * Each AppServiceType maps to one stored boolean visibility property, and that property is read or
 * written through the properties storage service taken from the global Autofac container.
 * GetServiceState and SetServiceState each hold their own copy of the same type-to-property
 * mapping, so both switches must change together or reads and writes will use different keys.
 * Types with no mapping read as null and are ignored on write.
 */
using Autofac;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Containers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.Extensions
{
    public static class AppServiceExtension
    {
        /// <summary>
        /// The container is resolved on every access, not cached, so each Get or Set call does its
        /// own lookup. IocInitializer.Container must already be built before any extension method
        /// here runs.
        /// </summary>
        private static IPropertiesStorageService _propertiesStorageService => IocInitializer.Container.Resolve<IPropertiesStorageService>();

        /// <summary>
        /// Returns the stored value for mapped types. Null means either that the type has no
        /// mapping or that storage gave back null for its property.
        /// </summary>
        public static bool? GetServiceState(this AppServiceType serviceType)
        {
            // PpInfo is the only case with a fallback: a null from storage becomes true, so that
            // section counts as visible until false is stored. Every other mapped type passes null
            // through unchanged.
            return serviceType switch
            {
                AppServiceType.Approvals => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.ApprovalsSectionVisibility)),
                AppServiceType.Remedy => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.IncidentSectionVisibility)),
                AppServiceType.Coworking => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.CoworkingSectionVisibility)),
                AppServiceType.UniversalGateway => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.UniversalGatewaySectionVisibility)),
                AppServiceType.RemedyTb => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.RemedyTbSectionVisibility)),
                AppServiceType.Suz => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.SuzSectionVisibility)),
                AppServiceType.PpInfo => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.PpInfoVisibility)) ?? true,
                AppServiceType.NordavoParkingPassport => _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.NordavoParkingPassportVisibility)),
                _ => null
            };
        }
        
        /// <summary>
        /// Writes the same property keys that GetServiceState reads. An unmapped type matches no
        /// case and nothing is stored.
        /// </summary>
        public static void SetServiceState(this AppServiceType serviceType, bool value)
        {
            switch (serviceType)
            {
                case AppServiceType.Approvals:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.ApprovalsSectionVisibility), value);
                    break;
                // Remedy is stored under IncidentSectionVisibility, not a Remedy-named key,
                // matching the read side.
                case AppServiceType.Remedy:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.IncidentSectionVisibility), value);
                    break;
                case AppServiceType.Coworking:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.CoworkingSectionVisibility), value);
                    break;
                case AppServiceType.UniversalGateway:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.UniversalGatewaySectionVisibility), value);
                    break;
                case AppServiceType.RemedyTb:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.RemedyTbSectionVisibility), value);
                    break;
                case AppServiceType.Suz:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.SuzSectionVisibility), value);
                    break;
                case AppServiceType.PpInfo:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.PpInfoVisibility), value);
                    break;
                case AppServiceType.NordavoParkingPassport:
                    _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.NordavoParkingPassportVisibility), value);
                    break;
            }
        }
    }
}
