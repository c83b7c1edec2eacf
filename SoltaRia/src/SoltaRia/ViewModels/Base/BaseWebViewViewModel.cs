/*
 * Gives web view pages a navigation hook: OnBeforeNavigating asks the subclass's NeedCancel
 * predicate about each navigating event and stores the answer in that event's Cancel flag.
 */
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Base
{
    public abstract class BaseWebViewViewModel : PageVM, IBaseWebViewViewModel
    {
        public ICommand WebViewNavigatingCommand { get; set; }
        /// <summary>
        /// Cancel is assigned either way, so a false from NeedCancel also clears any cancel set
        /// earlier on the same event.
        /// </summary>
        public virtual Action<WebNavigatingEventArgs> OnBeforeNavigating =>
            (navArgs) => { navArgs.Cancel = NeedCancel(navArgs); };

        public abstract Func<WebNavigatingEventArgs, bool> NeedCancel { get; }

        public BaseWebViewViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        { }
    }
}
