/*
 * Keeps the access list and the mobile app configuration fetched from the server, stores each
 * through the properties storage service and loads it back from storage on first read. Each value
 * has its own lock, so work on one never blocks the other. The constructor registers a set of role
 * rules, each bound to this service, with the role service. After a new access list is stored, the
 * tabbed container is rebuilt and those rules are applied to the tabbed page stacks, while a
 * configuration update only fetches and stores.
 */
using DataModel.Enums;
using DataModel.Responses.MobileApplicationConfig;

using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.Models.RoleServiceRules;
using SoltaRia.Definitions.PageStacks;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Profile;
using SoltaRia.ViewModels.Services;
using SoltaRia.ViewModels.Settings;

using System.Threading;
using System.Threading.Tasks;
using SystemDateTime = System.DateTime;

using AccessList = DataModel.AccessList;

namespace SoltaRia.Services
{
    public class MobileApplicationConfigService : IMobileApplicationConfigService
    {
        /// <summary>
        /// Two separate locks, so a slow storage read of the configuration does not hold up access
        /// list readers.
        /// </summary>
        readonly object _accessListLock = new object();
        readonly object _configurationLock = new object();

        readonly IPlatformDeviceConfigurationService _deviceConfigurationService;
        readonly IMobileApplicationConfigLogic _mobileApplicationConfigLogic;

        readonly IPropertiesStorageService _propertiesStorageService;
        readonly IRoleService _roleService;
        readonly IPageBuilder _pageBuilder;

        AccessList _accessList;
        MobileApplicationConfigResponse _configuration;

        public MobileApplicationConfigService(
            IPlatformDeviceConfigurationService deviceConfigurationService,
            IMobileApplicationConfigLogic mobileApplicationConfigLogic,
            IPropertiesStorageService propertiesStorageService,
            IRoleService roleService,
            IPageBuilder pageBuilder,
            IPlatformTellaTiaService tellaTiaService)
        {
            _deviceConfigurationService = deviceConfigurationService;
            _mobileApplicationConfigLogic = mobileApplicationConfigLogic;
            
            _propertiesStorageService = propertiesStorageService;
            _roleService = roleService;
            _pageBuilder = pageBuilder;

            // Each rule gets this instance, and the role service runs them later, in
            // UpdateAccessListAsync.
            _roleService.AddRule(new ServiceItemRules(this));
            _roleService.AddRule(new TabbedPagesRules(this));
            _roleService.AddRule(new SettingsListItemRules(this));
            _roleService.AddRule(new AccountMenuItemRules(this));
            _roleService.AddRule(new HrServiceItemRules(this));
            // The TellaTia service is only passed to this rule and is not kept as a field.
            _roleService.AddRule(new FeatureSettingsItemRules(this, tellaTiaService));
            _roleService.AddRule(new NotificationSettingsItemRules(this));
        }

        public AccessList AccessList
        {
            get
            {
                lock (_accessListLock)
                {
                    // On the first read the value comes from storage; if storage returns null, a
                    // new empty AccessList is cached instead, so this getter never returns null.
                    // That empty default is cached but not written back to storage.
                    return _accessList ??= _propertiesStorageService.GetObjectPropertyValue<AppObjectPropertyType, AccessList>(
                        new AppObjectPropertyTypeModel(AppObjectPropertyType.AccessList)) ?? new AccessList();
                }
            }
            private set
            {
                lock (_accessListLock)
                {
                    // The field is assigned inside the argument, so the cache and storage get the
                    // same object under one lock.
                    _propertiesStorageService.SetProperty(
                        new AppObjectPropertyTypeModel(AppObjectPropertyType.AccessList),
                        _accessList = value);
                }
            }
        }

        public MobileApplicationConfigResponse Configuration
        {
            get
            {
                lock (_configurationLock)
                {
                    // Lazy load with the same empty-default fallback as AccessList.
                    return _configuration ??= _propertiesStorageService.GetObjectPropertyValue<AppObjectPropertyType, MobileApplicationConfigResponse>(
                        new AppObjectPropertyTypeModel(AppObjectPropertyType.Configuration)) ?? new MobileApplicationConfigResponse();
                }
            }
            private set
            {
                lock (_configurationLock)
                {
                    _propertiesStorageService.SetProperty(
                        new AppObjectPropertyTypeModel(AppObjectPropertyType.Configuration),
                        _configuration = value);
                }
            }
        }

        public async Task UpdateAccessListAsync(CancellationToken cancellationToken)
        {
            var roles = await _mobileApplicationConfigLogic.GetAccessList(cancellationToken);

            // Stamps the fetched list with the device's local time before it is cached and stored.
            roles.Date = SystemDateTime.Now;

            // Goes through the private setter, so the new list is also persisted.
            AccessList = roles;

            // The container is rebuilt first, so the rules below act on the page stacks that exist
            // after reconfiguration.
            Containers.IocInitializer.ReconfigureTabbed();
            _roleService.ApplyRules(_pageBuilder.GetTabbedPageStacks());
        }

        public async Task UpdateConfigAsync(CancellationToken cancellationToken)
        {
            // The server is asked for the configuration that matches this device's platform and
            // app version, and the result replaces the cached and stored value.
            Configuration = await _mobileApplicationConfigLogic.Get(_deviceConfigurationService.Platform, Config.AppVersion, cancellationToken);
        }
    }
}
