/*
 * Drives a login page: the login command asks the auth service to log in, then opens the code page
 * with the result. A hint about how long authorization lasts is always visible.
 */
using System.Threading.Tasks;
using System.Windows.Input;

using ReactiveUI.Fody.Helpers;

using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Authorization
{
	public class AuthViewModel : PageVM
	{
		public ICommand LoginCommand { get; }

		public AuthViewModel(INavigationService navigationService, IDialogService dialogService,
			IDebuggerService debuggerService, IAnalyticsService analyticsService,
			IAuthService authService)
		: base(navigationService, dialogService, debuggerService, analyticsService)
		{
			State = PageStateType.Default;

			// Each run of Login is tracked as a tap under the Login event name.
			LoginCommand = new AwaitableCommand(Login).TrackAsTap(TrackEventNameType.Login);
			TokenLifetimeHint = new HintViewModel
			{
				Image = AppSvgImage.IcModernInfo,
				ImageTintColor = AppColor.Saffron,
				Text = "Авторизация действует 30 дней, после чего вам потребуется пройти её заново",
				IsVisible = true
			};

			async Task Login()
			{
				// IsNavigating is raised before the work and lowered after ExceptionHandler's
				// awaited task finishes.
				IsNavigating = true;

				await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
				{
					// Navigation starts only after LoginAsync completes, and it passes the
					// returned model on through CodeVmLink.
					var model = await authService.LoginAsync(CancellationToken);
					await NavigationService.NavigateAsync(PageType.CodePage, new CodeVmLink(model));
				}).IfChangePageState(false).IfShowSnackbar());

				IsNavigating = false;
			}
		}

		/// <summary>
		/// ReactiveUI.Fody weaves change notification into this property, so bindings see each
		/// change.
		/// </summary>
		[Reactive]
		public bool IsNavigating { get; private set; }

		public HintViewModel TokenLifetimeHint { get; }
	}
}
