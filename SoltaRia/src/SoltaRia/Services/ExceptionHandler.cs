using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using System;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
	/// <summary>
	/// Сервис для реализации обработчиков ошибок приложения
	/// </summary>
	public class ExceptionHandler : IExceptionHandler
	{
		private static readonly SemaphoreSlim SemaphoreSlim = new SemaphoreSlim(1, 1);

		private readonly Dictionary<Type, Func<Exception, PerformableAction, Task>> _exceptionDelegatesMap;
		private readonly IDebuggerService _debuggerService;
		private readonly IPlatformExceptionReportService _exceptionReportService;
		private readonly UserContext _userContext;
		private readonly IAuthService _authService;
		private Func<Exception, PerformableAction, PageVM, Task> _exceptionHandlerDelegate;

		public ExceptionHandler(IDebuggerService debuggerService,
			IPlatformExceptionReportService exceptionReportService,
			UserContext userContext,
			IAuthService authService)
		{
			_exceptionDelegatesMap = new Dictionary<Type, Func<Exception, PerformableAction, Task>>();

			_debuggerService = debuggerService;
			_exceptionReportService = exceptionReportService;
			_userContext = userContext;
			_authService = authService;
		}

		/// <summary>
		/// Установить обработчик всех нелокальных ошибок внутри приложения
		/// </summary>
		/// <param name="handler">Обработчик</param>
		public void SetExceptionHandlerDelegate(Func<Exception, PerformableAction, PageVM, Task> handler)
		{
			_exceptionHandlerDelegate = handler ?? throw new ArgumentNullException(nameof(handler));
		}

		/// <summary>
		/// Установить кастомный обработчик ошибки. Можно добавлять обработчики только для Exception и типов, унаследованных от него, и по отдельности
		/// </summary>
		/// <param name="handler">Обработчик</param>
		/// <typeparam name="T">Тип ошибки. Должен быть Exception или унаследован от него</typeparam>
		/// <exception cref="ArgumentNullException"></exception>
		public void AddExceptionTypeHandler<T>(Func<T, PerformableAction, Task> handler)
			where T : Exception
		{
			handler = handler ?? throw new ArgumentNullException(nameof(handler));

			// на случай ситуации, когда обработчик для данной ошибки уже установлен. В этом случае, его обновляем, вместо выброса исключения
			if (!_exceptionDelegatesMap.TryAdd(typeof(T), (ex, a) => handler(ex as T, a)) &&
				_exceptionDelegatesMap.TryRemove(typeof(T)))
			{
				_exceptionDelegatesMap.TryAdd(typeof(T), (ex, a) => handler(ex as T, a));
			}
		}

		/// <summary>
		/// Безопасное выполнение задачи без обработки её результата с перехватом исключений с указанием контекста вьюмодели, что позволяет использовать её хэндлера ошибок
		/// </summary>
		/// <param name="performableAction">Задача для выполнения</param>
		/// <param name="pageVm">Контекст вьюмодели</param>
		/// <param name="customActionOnFail">Кастомный обработчик ошибки. По умолчанию null</param>
		/// <returns>True - если выполнение действия было успешным, False - в ином случае</returns>
		public Task<bool> PerformCatchableTask(PerformableAction performableAction, PageVM pageVm = null, Func<Exception, Task> customActionOnFail = null)
		{
			return PerformCatchableTaskInternalAsync(performableAction, pageVm, customActionOnFail);
		}

		/// <summary>
		/// Безопасное выполнение задачи с обработкой результата возвращаемого значения с перехватом исключений с указанием контекста вьюмодели, что позволяет использовать её хэндлера ошибок
		/// </summary>
		/// <param name="performableAction">Задача для выполнения</param>
		/// <param name="pageVm">Контекст вьюмодели</param>
		/// <param name="customActionOnFail">Кастомный обработчик ошибки. По умолчанию null</param>
		/// <returns>default(TResult) - при неуспешном выполнении методов</returns>
		public Task<TResult> PerformCatchableTask<TResult>(PerformableAction<TResult> performableAction, PageVM pageVm = null, Func<Exception, Task<TResult>> customActionOnFail = null)
		{
			return PerformCatchableTaskInternalAsync(performableAction, pageVm, customActionOnFail);
		}

		/// <summary>
		/// Безопасное выполнение задачи без обработки её результата с перехватом исключений без указания контекста вьюмодели, что не позволяет использовать её хэндлера ошибок
		/// </summary>
		/// <param name="performableAction">Задача для выполнения</param>
		/// <param name="customActionOnFail">Кастомный обработчик ошибки. По умолчанию null</param>
		/// <returns>True - если выполнение действия было успешным, False - в ином случае</returns>
		public Task<bool> PerformCatchableTaskOutOfVmContextAsync(PerformableAction performableAction, Func<Exception, Task> customActionOnFail = null)
		{
			return PerformCatchableTaskInternalAsync(performableAction, customActionOnFail: customActionOnFail);
		}

		/// <summary>
		/// Безопасное выполнение задачи с обработкой результата возвращаемого значения с перехватом исключений без указания контекста вьюмодели, что не позволяет использовать её хэндлера ошибок
		/// </summary>
		/// <param name="performableAction">Задача для выполнения</param>
		/// <param name="customActionOnFail">Кастомный обработчик ошибки. По умолчанию null</param>
		/// <returns>default(TResult) - при неуспешном выполнении методов</returns>
		public Task<TResult> PerformCatchableTaskOutOfVmContextAsync<TResult>(PerformableAction<TResult> performableAction, Func<Exception, Task<TResult>> customActionOnFail = null)
		{
			return PerformCatchableTaskInternalAsync(performableAction, customActionOnFail: customActionOnFail);
		}

		/// <summary>
		/// Безопасноое выполнение обновления токена
		/// </summary>
		/// <param name="lEx">Задача для выполнения</param>
		public async Task RefreshTokenAsync(LogicException lEx = null)
		{
			// на случай нескольких запросов, выполнение которых было приостановлено из-за невалидного токена, сделаем добельчку выполнения
			if (SemaphoreSlim.CurrentCount == 0)
			{
				await SemaphoreSlim.WaitAsync();
				SemaphoreSlim.Release();

				return;
			}

			await SemaphoreSlim.WaitAsync();
			try
			{
				var tokenModel = await _authService.RefreshTokenAsync();

				await _userContext.TrySetContextAsync(tokenModel, _userContext.SecurityCode);
			}
			catch (AuthenticationException ex)
			{
				_debuggerService.Log(ex, nameof(RefreshTokenAsync));
				_exceptionReportService?.ReportException(ex);
				throw lEx ?? (Exception)ex;
			}
			catch (Exception ex)
			{
				_debuggerService.Log(ex, nameof(RefreshTokenAsync));
				_exceptionReportService?.ReportException(ex);
				throw;
			}
			finally
			{
				SemaphoreSlim.Release();
			}
		}

		/// <summary>
		/// Внутренняя реализация логики выполнения задач
		/// </summary>
		/// <param name="performableAction">Задача для выполнения</param>
		/// <param name="pageVm">Контекст вьюмодели</param>
		/// <param name="customActionOnFail">Кастомный обработчик ошибки. По умолчанию null</param>
		private async Task<bool> PerformCatchableTaskInternalAsync(PerformableAction performableAction,
			PageVM pageVm = null,
			Func<Exception, Task> customActionOnFail = null)
		{
			try
			{
				await performableAction.Invoke();

				return true;
			}
#region Обработка всех кастомных ошибок приложения
			catch (LogicException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(LogicException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();
			}
			catch (UploadFileException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(UploadFileException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();
			}
			catch (SoltaRiaHttpRequestException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(SoltaRiaHttpRequestException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();
			}
			catch (PermissionException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(PermissionException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();
			}
#endregion
#region Обработка штатных ошибок-1
			catch (OperationCanceledException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(OperationCanceledException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();
			}
#endregion
			catch (Exception ex)
			{
#if DEBUG
				_debuggerService.Log(ex, performableAction.Target.GetType().FullName + ": " + performableAction.Method.Name);
#endif
				if (customActionOnFail is not null)
				{
#if !DEBUG
					_exceptionReportService?.ReportException(ex);
#endif
					await customActionOnFail(ex);
				}
			}

			return false;
		}

		/// <summary>
		/// Внутренняя реализация логики выполнения задач
		/// </summary>
		/// <param name="performableAction">Задача для выполнения</param>
		/// <param name="pageVm">Контекст вьюмодели</param>
		/// <param name="customActionOnFail">Кастомный обработчик ошибки. По умолчанию null</param>
		private async Task<TResult> PerformCatchableTaskInternalAsync<TResult>(PerformableAction<TResult> performableAction,
			PageVM pageVm = null,
			Func<Exception, Task<TResult>> customActionOnFail = null)
		{
			TResult result;
			try
			{
				result = await performableAction.Invoke();
			}
#region Обработка всех кастомных ошибок приложения
			catch (LogicException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(LogicException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();

				result = default;
			}
			catch (UploadFileException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(UploadFileException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();

				result = default;
			}
			catch (SoltaRiaHttpRequestException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(SoltaRiaHttpRequestException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();

				result = default;
			}
			catch (PermissionException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(PermissionException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();

				result = default;
			}
#endregion
#region Обработка штатных ошибок-2
			catch (OperationCanceledException ex)
			{
#if DEBUG
				_debuggerService.Log(ex, $"{performableAction.Target}: {nameof(OperationCanceledException)}");
#else
				_exceptionReportService?.ReportException(ex);
#endif
				var task = GetHandlerPerException(ex, performableAction, pageVm);

				await task();

				result = default;
			}
#endregion
			catch (Exception ex)
			{
#if DEBUG
				_debuggerService.Log(ex, performableAction.Target.GetType().FullName + ": " + performableAction.Method.Name);
#endif
				if (customActionOnFail is not null)
				{
#if !DEBUG
					_exceptionReportService?.ReportException(ex);
#endif
					result = await customActionOnFail(ex);
				}
				else
				{
					result = default;
				}
			}

			return result;
		}

		private Func<Task> GetHandlerPerException(Exception ex, PerformableAction performableAction, PageVM pageVm = null)
		{
			Func<Task> task;

			if (pageVm != null)
			{
				if (ex is LogicException lEx)
				{
					task = () => pageVm.LogicExceptionHandler?.Invoke(lEx, performableAction) ?? Task.CompletedTask;
				}
				else if (ex is UploadFileException upEx)
				{
					task = () => pageVm.UploadFileExceptionHandler?.Invoke(upEx, performableAction) ?? Task.CompletedTask;
				}
				else if (ex is PermissionException pEx)
				{
					task = () => pageVm.PermissionExceptionHandler?.Invoke(pEx, performableAction) ?? Task.CompletedTask;
				}
				else if (_exceptionDelegatesMap.ContainsKey(ex.GetType()))
				{
					task = () => _exceptionDelegatesMap[ex.GetType()]?.Invoke(ex, performableAction) ?? Task.CompletedTask;
				}
				else if (_exceptionHandlerDelegate is not null)
				{
					task = () => _exceptionHandlerDelegate?.Invoke(ex, performableAction, pageVm) ?? Task.CompletedTask;
				}
				else
				{
					task = () => Task.CompletedTask;
				}
			}
			else
			{
				if (_exceptionDelegatesMap.ContainsKey(ex.GetType()))
				{
					task = () => _exceptionDelegatesMap[ex.GetType()]?.Invoke(ex, performableAction) ?? Task.CompletedTask;
				}
				else if (_exceptionHandlerDelegate is not null)
				{
					task = () => _exceptionHandlerDelegate?.Invoke(ex, performableAction, pageVm) ?? Task.CompletedTask;
				}
				else
				{
					task = () => Task.CompletedTask;
				}
			}

			return task;
		}
	}
}
