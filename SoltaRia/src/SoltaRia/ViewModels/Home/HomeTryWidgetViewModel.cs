/*
 * A home-page grid widget that adds no behaviour of its own. It passes its services and a fixed
 * string to BaseGridWidgetViewModel, is marked with Description "try", and overrides WidgetId.
 */
using System;
using System.ComponentModel;
using System.Reactive.Concurrency;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using Polly.Registry;

namespace SoltaRia.ViewModels.Home
{
    [Description("try")]
    public class HomeTryWidgetViewModel : BaseGridWidgetViewModel
    {
        #region Constants

        /// <summary>
        /// Fixed at 2 for this widget, overriding the base property. The setter leaves it writable
        /// after construction.
        /// </summary>
        protected override int WidgetId { get; set; } = 2;

        #endregion

        #region Constructor

        /// <summary>
        /// Every dependency is passed unchanged to the base constructor, with a fixed string as the
        /// last argument.
        /// </summary>
        public HomeTryWidgetViewModel(
            IBackgroundService backgroundService,
            IReadOnlyPolicyRegistry<string> policies,
            IExceptionHandler exceptionHandler,
            IScheduler scheduler,
            Lazy<IAppLinkHandlerService> appLinkHandlerService,
            Lazy<IMobileApplicationConfigLogic> mobileApplicationConfigLogic,
            Lazy<IDateTimeService> dateTimeService)
            : base(
                backgroundService,
                policies,
                exceptionHandler,
                scheduler,
                appLinkHandlerService,
                mobileApplicationConfigLogic,
                dateTimeService,
                "Попробуйте")
        {
        }

        #endregion
    }
}
