/*
 * Hosts a web sign-in page and hands back, as the dialog result, the first URL the web view tries
 * to open that begins with the callback prefix. Prepare must run first to supply the start address
 * and that prefix. The navigating command watches each navigation: a match is cancelled, stored as
 * the result, and the page closes. Web view loading states are mapped onto the page state, so the
 * page shows a loading, error or no-internet view as the web view reports them.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DynamicData;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Canteens
{
	public class CanteenAuthenticationViewModel : BaseAlertViewModel<string>
	{
		/// <summary>
		/// Callback prefix taken from the link in Prepare and compared against every navigation
		/// URL.
		/// </summary>
		private string _callback;

		[Reactive]
		public WebViewLoadingState LoadingState { get; set; }

		public string Source { get; private set; }

		public ICommand WebViewNavigatingCommand { get; }

		public CanteenAuthenticationViewModel(
			INavigationService navigationService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			IAnalyticsService analyticsService,
			ICanteensLogic canteensLogic) : base(
					navigationService,
					dialogService,
					debuggerService,
					analyticsService)
		{
			State = PageStateType.Loading;
			// Raises the change notification for the unchanged Source so a bound web view can load
			// the same address again, then leaves the error state.
			PageStateCommand = new Command(() =>
			{
				OnPropertyChanged(nameof(Source));
				State = PageStateType.Default;
			});

			WebViewNavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(
				async navArg =>
				{
					if (navArg.Url?.StartsWith(_callback) != true)
					{
						return;
					}

					// Cancelling stops the web view from trying to load the callback URL itself
					// before the page closes.
					navArg.Cancel = true;
					TrySetResult(navArg.Url);
					await navigationService.NavigateBackAsync(true);
				});

			// Default is filtered out so the initial value does not override the Loading state set
			// above; any other unlisted value leaves State as it is.
			this
				.WhenAnyValue(viewModel => viewModel.LoadingState)
				.Where(state => state != WebViewLoadingState.Default)
				.Subscribe(state =>
				{
					State = state switch
					{
						WebViewLoadingState.Started => PageStateType.MinorLoading,
						WebViewLoadingState.Finished => PageStateType.Default,
						WebViewLoadingState.Fails => PageStateType.AppError,
						WebViewLoadingState.FailsByInternet => PageStateType.NoInternet,
						_ => State
					};
				});
		}

		public override void Prepare(object parameter)
		{
			base.Prepare(parameter);
			if (parameter is not WebAuthenticationVmLink canteenLink)
			{
				throw new ArgumentException("parameter is not of type WebAuthenticationVmLink");
			}

			Source = canteenLink.Url;
			_callback = canteenLink.Callback;
		}

		public override async Task OnAppearing()
		{
			// Only the first appearance resets State; later appearances keep whatever loading or
			// error state the web view has produced.
			if (PageDidAppear)
			{
				return;
			}

			State = PageStateType.Default;
			await base.OnAppearing();
		}
	}
}
