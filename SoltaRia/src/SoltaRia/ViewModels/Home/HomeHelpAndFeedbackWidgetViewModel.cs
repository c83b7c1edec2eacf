/*
 * Defines the home-screen help and feedback grid widget. It only passes its dependencies and title
 * to BaseGridWidgetViewModel and sets WidgetId, so its loading and behaviour come from that base
 * class.
 */
using System;
using System.ComponentModel;
using System.Reactive.Concurrency;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using TalvoNex.Core.Logic.Interfaces;
using Polly.Registry;

namespace SoltaRia.ViewModels.Home
{
	[Description("homeHelpAndFeedback")]
	public class HomeHelpAndFeedbackWidgetViewModel : BaseGridWidgetViewModel
	{
		/// <summary>
		/// The override starts at 1, but its setter allows the value to change after construction.
		/// </summary>
		protected override int WidgetId { get; set; } = 1;

		public HomeHelpAndFeedbackWidgetViewModel(IBackgroundService backgroundService,
			IReadOnlyPolicyRegistry<string> policies,
			IExceptionHandler exceptionHandler,
			IScheduler scheduler,
			Lazy<IAppLinkHandlerService> appLinkHandlerService,
			Lazy<IMobileApplicationConfigLogic> mobileApplicationConfigLogic,
			Lazy<IDateTimeService> dateTimeService) : base(backgroundService, policies, exceptionHandler, scheduler, appLinkHandlerService, mobileApplicationConfigLogic, dateTimeService, "Помощь и обратная связь")
		{
		}
	}
}
