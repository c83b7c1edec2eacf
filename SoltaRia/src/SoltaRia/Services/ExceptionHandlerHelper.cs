using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Services
{
	/// <summary>
	/// Routes a LogicException to page state, a snackbar, or for Unauthorized, a forced return to
	/// the login page with session teardown.
	/// </summary>
	public class ExceptionHandlerHelper
	{
		private readonly IPlatformCookiesService _platformCookiesService;
		private readonly IPushLogic _pushLogic;
		private readonly IPropertiesStorageService _propertiesStorageService;
		private readonly IDialogService _dialogService;
		private readonly IDebuggerService _debuggerService;
		private readonly NavigationExtensions _navigationExtensions;
		private readonly INavigationService _navigationService;
		private readonly UserContext _userContext;
		private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;

		public ExceptionHandlerHelper(IPushLogic pushLogic,
			IPropertiesStorageService propertiesStorageService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			INavigationService navigationService,
			IPlatformCookiesService platformCookiesService,
			NavigationExtensions navigationExtensions,
			UserContext userContext,
			IXamarinEssentialsWrapper xamarinEssentialsWrapper)
		{
			_platformCookiesService = platformCookiesService;
			_pushLogic = pushLogic;
			_propertiesStorageService = propertiesStorageService;
			_dialogService = dialogService;
			_debuggerService = debuggerService;
			_navigationService = navigationService;
			_navigationExtensions = navigationExtensions;
			_userContext = userContext;
			_xamarinEssentialsWrapper = xamarinEssentialsWrapper;
		}

		internal void HandleLogicException(PageVM pageVm, LogicException logicException, bool changePageState, bool showSnackbar)
		{
			if (logicException is null)
			{
				return;
			}

			// в случае неавторизованного пользователя, делаем редирект на страницу авторизации.
			// Пользователь может быть неавторизован в случае бездействия или критических проблемах с куками

			if (logicException.Type == LogicExceptionType.Unauthorized)
			{
				// Unauthorized always switches the page state, whatever changePageState the caller
				// passed.
				TryToChangePageState(pageVm, logicException, true);

				// Removing the push token runs off the calling thread and is not awaited, so
				// navigation to login does not wait on the network; failures are only logged.
				Task.Run(async () =>
				{
					try
					{
						// чистим гугл-токен, чтобы пуши больше не приходили
						var tokenFirebase = _propertiesStorageService
							.GetStringPropertyValue(
								new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken));

						// Storage and server are cleared only when a token was saved, so repeated
						// Unauthorized errors do not resend the delete.
						if (tokenFirebase is not null)
						{
							await _pushLogic.DeleteFirebaseToken(DeviceInfo.Platform, tokenFirebase,
								CancellationToken.None);
							_propertiesStorageService.SetProperty(
								new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken), null);
						}
					}
					catch (Exception ex)
					{
						_debuggerService.Log(ex, nameof(HandleLogicException));
					}
				});

				// Several failed requests can reach here at once; the semaphore lets one navigate
				// while the rest wait and then see they are already on the login page.
				_xamarinEssentialsWrapper.BeginInvokeOnMainThread(async () =>
				{
					// синхронизируемся между текущим потоком и всеми остальными, которые могут выполнить этот же метод для обработки полученного LogicException, но после первого вызова, другие сюда не попадут из-за исключений
					await _navigationExtensions.SyncLoginInputPageNavigation.WaitAsync();

					// если мы уже на странице авторизации, то просто убираем состояние ожидания выполнения других запросов
					if ((_navigationService.GetCurrentPage()?.BindingContext as PageVM)?.PageTypeValue ==
						PageType.LoginInputPage)
					{
						// Must release before returning, otherwise every later Unauthorized
						// handler would wait forever.
						_navigationExtensions.SyncLoginInputPageNavigation.Release();
						return;
					}

					// The user context and cookies are cleared only after the login page is root
					// and the semaphore released.
					await _navigationService.SetRootPageAsync(PageType.LoginInputPage);

					TryToShowSnackbar(logicException, true);

					// убираем состояние ожидания выполнения других запросов
					_navigationExtensions.SyncLoginInputPageNavigation.Release();

					await _userContext.TryClearAsync();

					await _platformCookiesService.ClearAllCookiesAsync();
				});

				return;
			}

			// Only the exact "App version too old" message (case ignored) replaces the snackbar
			// with an update dialog and resets the page to Default; other Forbidden errors fall
			// through.
			if (logicException.Type == LogicExceptionType.Forbidden)
			{
				// необходимо обновление приложения
				if (logicException.Message?.Equals("App version too old", StringComparison.OrdinalIgnoreCase) == true)
				{
					_dialogService.DisplayAlert(string.Empty,
						"Для использования данного функционала необходимо обновить приложение", "Ок");

					changePageState = false;
					showSnackbar = false;
					// pageVm is dereferenced here with no null check, so a page context is
					// required on this path.
					pageVm.State = PageStateType.Default;
				}
			}

			TryToChangePageState(pageVm, logicException, changePageState);
			TryToShowSnackbar(logicException, showSnackbar);
		}

		/// <summary>
		/// BadRequest and Forbidden show the server message as is; unknown types use the response
		/// title, or a generic text if there is none.
		/// </summary>
		internal void ShowSnackbarByLogicException(LogicException logicException)
		{
			var message = logicException.Type switch
			{
				LogicExceptionType.BadRequest => logicException.Message,
				LogicExceptionType.TooManyRequests => "С вашего устройства отправлено слишком много запросов. Пожалуйста, попробуйте повторить запрос позже",
				LogicExceptionType.NoInternet => "Нет соединения с интернетом",
				LogicExceptionType.Timeout => "Превышено время ожидания. Попробуйте повторить позднее",
				LogicExceptionType.NotFound or LogicExceptionType.NoContent => "Не удалось найти ресурс. Пожалуйста, попробуйте повторить запрос",
				LogicExceptionType.Unauthorized => logicException.Message == "COMPANY_ACCESS_DENIED"
					? "Приложение недоступно для вашей компании"
					: "Время сессии истекло. Пожалуйста, повторите авторизацию",
				LogicExceptionType.Forbidden => logicException.Message,
				_ => logicException?.Response?.Title ?? "Возникла непредвиденная ошибка"
			};

			// не прокидываем переход на главную страницу, так как её может и не быть в случае исключения. Это исключение пробрасывается в BaseListContinuePageVM.LoadNextPage, где данные об исключении прокидываются в блок подгрузки на них есть кнопка "Повторить"
			_dialogService.ShowSnackbar(message);
		}

		/// <summary>
		/// Maps the error type to a page state; the state and error response are written only when
		/// changePageState is true.
		/// </summary>
		private void TryToChangePageState(PageVM pageVm, LogicException logicException, bool changePageState)
		{
			var pageState = logicException.Type switch
			{
#pragma warning disable CS0618
				LogicExceptionType.TooManyRequests => PageStateType.TooManyRequests,
				LogicExceptionType.NoInternet => PageStateType.NoInternet,
				LogicExceptionType.Timeout => PageStateType.Timeout,
				LogicExceptionType.NotFound or LogicExceptionType.NoContent => PageStateType.NoData,
#pragma warning restore CS0618
				LogicExceptionType.Unauthorized => PageStateType.AppError,
				LogicExceptionType.Forbidden => PageStateType.Forbidden,
				_ => PageStateType.AppError
			};

			if (changePageState)
			{
				pageVm.State = pageState;
				// такжде положим в текущую вьюмодель ответ для красивого вывода ошибки
				pageVm.ErrorStateResponse = logicException?.Response;
			}
		}

		/// <summary>
		/// Keeps the snackbar decision in one place so callers can pass the flag through.
		/// </summary>
		private void TryToShowSnackbar(LogicException logicException, bool showSnackbar)
		{
			// прекращаем выполнение метода, если нам отсюда не надо вызывать snackbar
			if (!showSnackbar)
			{
				return;
			}

			ShowSnackbarByLogicException(logicException);
		}
	}
}
