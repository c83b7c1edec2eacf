/*
 * Drives the easter egg page. Prepare turns the eggs from the navigation link into item view
 * models. DisplayedEggChangedCommand starts an egg's animation and records the egg as shown when
 * it comes into view. CallbackCommand handles messages posted from web content: "navigate-back"
 * closes the page, and any absolute URI is run by the first app link strategy that accepts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using DataModel.Enums.EasterEggs;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models.AppLinkStrategy;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using ViewModelPerformableAction = SoltaRia.Definitions.ViewModelPerformableAction;

namespace SoltaRia.ViewModels.EasterEggs
{
    public class EasterEggsViewModel : WebViewPageVm
    {
        public EasterEggsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEasterEggsDataProvider easterEggsDataProvider,
            ILinkHandlerService linkHandlerService,
            IEnumerable<IAppLinkStrategy> strategies)
            : base(navigationService, dialogService, debuggerService, analyticsService, linkHandlerService)
        {
            State = PageStateType.Default;

            // Reads DisplayedEgg when the command runs, so it must be set by then. Errors go
            // through the exception handler with page-state change and snackbar turned off.
            DisplayedEggChangedCommand = BuildPageVmCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            if (DisplayedEgg.IsAnimationVisible && !DisplayedEgg.StartPlaying)
                            {
                                DisplayedEgg.StartPlaying = true;
                            }

                            if (!DisplayedEgg.Item.IsShown)
                            {
                                easterEggsDataProvider.MarkEasterEggAsShown(DisplayedEgg.Item);
                            }
                        }).IfChangePageState(false)
                    .IfShowSnackbar(false), this);
            });
            
            // Обработка коллбэка javascript из WebView
            CallbackCommand = new Command<string>(async callbackData =>
            {
                if (callbackData == "navigate-back")
                {
                    // навигация назад как "крестик" в UI
                    await NavigationService.NavigateBackAsync();
                    return;
                }

                // Если коллбэк содержит схему - пробуем хендлить как обычный shared deeplink
                if (Uri.TryCreate(callbackData, UriKind.Absolute, out var uri))
                {
                    // A null strategy collection, or no strategy accepting the URI, leaves the
                    // callback ignored. Callbacks that are not absolute URIs are dropped as well.
                    var strategy = strategies?.FirstOrDefault(s => s.CanExecute(uri, out _));

                    if (strategy == null) return;

                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // The current page is captured before the strategy runs, because the
                        // strategy may navigate and GetCurrentPage would then return a different
                        // page.
                        var thisPage = navigationService.GetCurrentPage();

                        var res = await strategy.ExecuteAsync(uri);

                        // В случае успешного выполнения - убираем себя из навигации
                        // Для случая простого OpenPage(вне Modal Popup) скрыть еще и себя
                        if (res.Status == AppLinkStrategyExecutionStatus.Success)
                        {
                            // After an OpenPage strategy succeeds, this page sits beneath the
                            // opened one, so it is removed from the stack directly. Other
                            // strategies close it with a back navigation.
                            if (strategy is OpenPageAppLinkStrategy)
                            {
                                thisPage.Navigation.RemovePage(thisPage);
                            }
                            else
                            {
                                await NavigationService.NavigateBackAsync();
                            }
                        }
                    }).IfShowSnackbar().IfChangePageState(false), this);
                }
            });
        }

        public IList<BaseEasterEggItemViewModel> EasterEggs { get; private set; }

        [Reactive]
        public BaseEasterEggItemViewModel DisplayedEgg { get; set; }

        /// <summary>
        /// On Android every WebView navigation is cancelled. Other platforms defer to the base
        /// rule.
        /// </summary>
        public override Func<WebNavigatingEventArgs, bool> NeedCancel => navArgs =>
            Device.RuntimePlatform == Device.Android || base.NeedCancel(navArgs);

        public ICommand DisplayedEggChangedCommand { get; }
        
        public ICommand CallbackCommand { get; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is not EasterEggsVmLink link) return;

            // Url and Html eggs both become HTML item view models that share this page's
            // navigating and callback commands, and the item picks its web source from the content
            // type. A content type outside the three arms makes the switch expression throw.
            EasterEggs = link.EasterEggs.Select<EasterEggDalModel, BaseEasterEggItemViewModel>(egg => egg.ContentTypeEnum switch
            {
                EasterEggContentType.Xaml => new XamlEasterEggItemViewModel(egg),

                EasterEggContentType.Url => new HtmlEasterEggItemViewModel(egg, WebViewNavigatingCommand, CallbackCommand, OnBeforeNavigating),

                EasterEggContentType.Html => new HtmlEasterEggItemViewModel(egg, WebViewNavigatingCommand, CallbackCommand, OnBeforeNavigating)
            }).ToArray();
        }
    }
}
