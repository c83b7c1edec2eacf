/*
 * Filters the profile settings feature list by the app configuration's access list. Apply reads
 * two access flags and, for each that blocks a feature, passes the first item of that FeatureType
 * to TryRemove.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Profile;

namespace SoltaRia.Definitions.Models.RoleServiceRules
{
    /// <summary>
    /// Removes the profile feature switches the access list disables; the connection quality switch also needs
    /// the platform to support it. The collection is changed in place and returned.
    /// </summary>
    public class FeatureSettingsItemRules : ICollectionRules<ObservableCollection<ProfileSettingsFeatureViewModel>>
    {
        private readonly IMobileApplicationConfigService _config;
        private readonly IPlatformTellaTiaService _tellaTiaService;

        /// <summary>
        /// Apply dereferences config without a null check, while a null tellaTiaService is
        /// tolerated.
        /// </summary>
        public FeatureSettingsItemRules(IMobileApplicationConfigService config, IPlatformTellaTiaService tellaTiaService)
        {
            _config = config;
            _tellaTiaService = tellaTiaService;
        }

        public ObservableCollection<ProfileSettingsFeatureViewModel> Apply(ObservableCollection<ProfileSettingsFeatureViewModel> collection)
        {
            if (!_config.AccessList.CallIdentifierEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.FeatureType == ProfileSettingsFeatureType.CallService));

            // A null service makes the ?. expression null, which != true treats like an
            // unsupported feature, so the TellaTia item is then dropped.
            if (!_config.AccessList.AuraEnabled || _tellaTiaService?.IsFeatureSupported != true)
                collection.TryRemove(collection.FirstOrDefault(item => item.FeatureType == ProfileSettingsFeatureType.TellaTia));

            return collection;
        }
    }
}
