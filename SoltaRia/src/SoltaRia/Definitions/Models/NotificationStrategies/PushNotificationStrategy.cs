/*
 * Opens a logged push notification's detail page. If the notification list wasn't the top page
 * beforehand, it also builds a list page and inserts it beneath the details, so leaving the
 * details shows the list. Whether the list is showing is judged by the binding context of the last
 * page in the current page's navigation stack. OnPushFailAction makes the same check and navigates
 * to the list when it isn't showing. TapAction is None unless a subclass overrides it.
 */
using SoltaRia.Containers;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using DataModel.Enums.Push;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using System;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;
using DataModel.Push;
using SoltaRia.ViewModels.PushNotifications;

namespace SoltaRia.Definitions.Models.NotificationStrategies
{
    public class PushNotificationStrategy : Services.Interfaces.IPushNotificationStrategy
    {
        private readonly IPageBuilder                         _pageBuilder;
        private readonly IPushNotificationsLogDataProvider    _pushNotificationsLogDataProvider;
        private readonly INavigationService                   _navigationService;
        private readonly IDebuggerService                     _debuggerService;

        public PushNotificationStrategy(IPageBuilder pageBuilder, 
                                        IPushNotificationsLogDataProvider pushNotificationsLogDataProvider,
                                        INavigationService navigationService,
                                        IDebuggerService debuggerService)
        {
            _pageBuilder                      = pageBuilder;
            _pushNotificationsLogDataProvider = pushNotificationsLogDataProvider;
            _navigationService                = navigationService;
            _debuggerService                  = debuggerService;
        }
        
        public virtual PushNotificationTapActionType TapAction => PushNotificationTapActionType.None;

        public Func<object, Task> OnPushFailAction => async _ =>
        {
            var currentPage = _navigationService.GetCurrentPage();
            // A null anywhere along this chain makes the "is not" test true, so a missing page or
            // stack counts as the list not showing.
            bool notShowList = currentPage?.Navigation?.NavigationStack?.LastOrDefault()?.BindingContext is not PushNotificationsViewModel;
            
            if (notShowList)
            {
                await _navigationService.NavigateAsync(PageType.PushNotifications, true, true);
            }
        };
        
        public object GetPushFailParameter(PushNotificationData data) => null;
        
        public async Task ExecuteAsync(PushNotificationData data)
        {
            // An unknown id throws before any navigation, so the caller sees the failure.
            var notification  = _pushNotificationsLogDataProvider.GetNotification(data.Id);

            if (notification == null)
            {
                throw new ArgumentException($"Notification with id {data.Id} not found");
            }

            var currentPage = _navigationService.GetCurrentPage();
            // Captured before navigating, because once the details page is on top this test would
            // always be true.
            var notShowList = currentPage?.Navigation?.NavigationStack?.LastOrDefault()?.BindingContext is not PushNotificationsViewModel;
            
            await _navigationService.NavigateAsync(PageType.PushNotificationDetails, new PushNotificationDetailsVmLink(notification), true, true);
                
            try 
            {
                if (notShowList)
                {
                    // After navigation this is the details page, the anchor for the insertion
                    // below.
                    var buildPage = _navigationService.GetCurrentPage(); 
                    var builder = await _pageBuilder.BuildPageAsync(PageType.PushNotifications);
                    
                    PageVM pageVM = builder.BindingContext as PageVM;
                    // If the built page's binding context isn't a PageVM, the back-button flag is
                    // not set.
                    pageVM?.Then(vm => vm.HasNavigationBarBackButton = true);  
                    
                    // Puts the list directly beneath the details page, so popping the details
                    // reveals it.
                    buildPage.Navigation.InsertPageBefore(builder, buildPage);
                }
            }
            catch (Exception exception)
            {
               // A failure while building or inserting the list is only logged, and the details
               // page stays open.
               _debuggerService.Log(this, exception);
            }
        }
    }
}
