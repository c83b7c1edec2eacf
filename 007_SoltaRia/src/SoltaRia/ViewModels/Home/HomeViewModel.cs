using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Svg.Forms;
using ReactiveUI.Fody.Helpers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.News.Items;
using SoltaRia.ViewModels.Stories;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Home
{
    /// <summary>
    /// Home tab: profile header, stories strip, emergency news, the user's widgets and the
    /// feedback sheet.
    /// </summary>
    public class HomeViewModel : BaseFeedbackViewModel, ITabPageViewModel
    {
        #region -- Fields --

        private readonly IMobileApplicationConfigService _applicationConfigService;
        private readonly IWidgetsPreferencesService _widgetsPreferencesService;
        private readonly IHomeWidgetViewModel[] _homeWidgets;
        private readonly IStoriesLogic _storiesLogic;
        private readonly IStoriesDataProvider _storiesDataProvider;
        private readonly INewsLogic _newsLogic;
        private readonly IEmergencyNewsDataProvider _emergencyNewsDataProvider;
        private readonly IPushNotificationsLogDataProvider _pushNotificationsLogDataProvider;

        #endregion

        public HomeViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITrackingService trackingService,
            Lazy<IFileUploadService> fileUploadService,
            Lazy<IFileManagerService> fileManagerService,
            Lazy<IPlatformFileManagerService> platformFileManagerService,
            Lazy<IEmailLogic> emailLogic,
            IMobileApplicationConfigService applicationConfigService,
            IWidgetsPreferencesService widgetsPreferencesService,
            IEnumerableHomeWidgets homeWidgets,
            IStoriesLogic storiesLogic,
            IStoriesDataProvider storiesDataProvider,
            INewsLogic newsLogic,
            IEmergencyNewsDataProvider emergencyNewsDataProvider,
            IPushNotificationsLogDataProvider pushNotificationsLogDataProvider)
            : base(navigationService, dialogService, debuggerService, analyticsService, trackingService,
                fileUploadService, fileManagerService, platformFileManagerService, emailLogic)
        {
        }
    }
}
