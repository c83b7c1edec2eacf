/*
 * Base class for REST logic classes. Every request method first passes the request through
 * PrepareRequest, which adds the bearer header and timeout. It then runs the RestSharp call on the
 * thread pool and hands the response to ThrowOnError. ThrowOnError returns quietly on success and
 * otherwise turns status codes and transport failures into LogicException kinds. The streaming
 * overload copies the body into a caller-chosen stream and builds its own RestResponse from the
 * captured HttpResponseMessage, so its failures go through the same classification. Before
 * response.Content becomes an exception message, ThrowOnError may rewrite it through
 * FormatResponseStringContent and TryToDeserializeContent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Newtonsoft.Json;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Models;
using RestSharp;
using LogicException = TalvoNex.Core.Logic.Definitions.Exceptions.LogicException;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Responses.Base;

namespace TalvoNex.Core.Logic.Methods
{
    public abstract class BaseLogic
    {
        /// <summary>
        /// Milliseconds, read by PrepareRequest on every call (30000 ms = 30 s); a subclass can
        /// change it before a call to affect later requests.
        /// </summary>
        protected int Timeout = 30000;

        private readonly UserContext _context;
        private readonly IDebuggerService _debuggerService;
        private readonly RestClient _client;

        protected BaseLogic(RestClient client, UserContext context, IDebuggerService debuggerService = null)
        {
            _client = client;
            _context = context;
            _debuggerService = debuggerService;
        }

        /// <summary>
        /// Yields false only when the body is exactly the text false; any other body, including
        /// empty or null content, yields true.
        /// </summary>
        protected async Task<bool> ExecuteAsync(RestRequest request, CancellationToken token = default)
        {
            PrepareRequest(request);

            var response = await PerformRequestAsync(request, token);
            ThrowOnError(response);
            return response.Content != "false";
        }

        /// <summary>
        /// The result is RestSharp's deserialized Data; ThrowOnError has already thrown for any
        /// unsuccessful response.
        /// </summary>
        protected async Task<TValue> ExecuteAsync<TValue>(RestRequest request,
            CancellationToken token = default)
        {
            PrepareRequest(request);

            var response = await PerformRequestAsync<TValue>(request, token);
            ThrowOnError(response);
            return response.Data;
        }

        /// <summary>
        /// Adapts a fixed stream into a factory that ignores the HttpResponseMessage and always
        /// returns that same stream.
        /// </summary>
        protected Task ExecuteAsync(RestRequest request, Stream writeTo, bool autoCloseStream = false, CancellationToken token = default)
        {
            return ExecuteAsync(request, _ => Task.FromResult(writeTo), autoCloseStream, token);
        }

        /// <summary>
        /// Streams the response body into whatever stream the factory returns, letting the factory
        /// inspect the HTTP response first.
        /// </summary>
        protected async Task ExecuteAsync(RestRequest request, Func<HttpResponseMessage, Task<Stream>> streamFactory, bool autoCloseStream = false, CancellationToken token = default)
        {
            PrepareRequest(request);

            // Reading headers first lets the body be streamed instead of buffered in full before
            // the copy starts.
            request.CompletionOption = HttpCompletionOption.ResponseHeadersRead;

            var response = await PerformRequestAsync(request, async () =>
            {
                HttpResponseMessage httpResponse = null;
                Exception exception = null;
                Stream? writeTo = null;
                try
                {
                    // The hook captures the HttpResponseMessage so the factory and the synthesized
                    // RestResponse below can read its status and headers.
                    request.OnAfterRequest = response =>
                    {
                        httpResponse = response;
                        return default;
                    };

                    // A null download stream is turned into an exception so it ends up in
                    // ErrorException through the catch below.
                    await using Stream responseStream = (await _client.DownloadStreamAsync(request, token)) ??
                                                  throw new Exception("Response stream is null");

                    writeTo = await streamFactory(httpResponse);

                    // A null stream from the factory means the caller takes no body (e.g. storage
                    // permission refused), so nothing is written and no error is raised.
                    if (writeTo != null)
                    {
                        // Copying starts at position 0 of a seekable target, so a reused stream is
                        // written from its start.
                        if (writeTo.CanSeek)
                        {
                            writeTo.Seek(0, SeekOrigin.Begin);
                        }


                        await responseStream.CopyToAsync(writeTo, token);

                        // An empty result after a successful copy counts as a failure and is
                        // recorded like any other exception.
                        if (writeTo.Length == 0)
                        {
                            throw new Exception("Result stream is empty after request successfully completed");
                        }
                    }
                }
                catch (Exception e) when (e is not OperationCanceledException)
                {
                    // Failures are not thrown here; they go into ErrorException so ThrowOnError
                    // classifies them like any other response. A cancellation is rethrown as it is.
                    exception = e;
                }
                finally
                {
                    // The stream is closed only when the caller asks for it and only if the
                    // factory produced one; this happens whether or not the copy failed.
                    if (autoCloseStream)
                    {
                        writeTo?.Close();
                        writeTo?.Dispose();
                    }
                }

                // Builds the response ThrowOnError expects. ResponseStatus is Completed only when
                // nothing was thrown and the HTTP status was successful. Without a captured
                // response, StatusCode falls back to 0, which routes ThrowOnError into its
                // no-response branch.
                return new RestResponse()
                {
                    ContentEncoding = httpResponse?.Content?.Headers?.ContentEncoding,
                    Version = httpResponse?.RequestMessage?.Version,
                    ContentLength = httpResponse?.Content?.Headers?.ContentLength,
                    ContentType = httpResponse?.Content?.Headers?.ContentType?.MediaType,
                    ResponseStatus = exception == null && httpResponse?.IsSuccessStatusCode == true ? ResponseStatus.Completed : ResponseStatus.Error,
                    ErrorException = exception,
                    ResponseUri = httpResponse?.RequestMessage?.RequestUri,
                    Server = httpResponse?.Headers?.Server?.ToString(),
                    StatusCode = httpResponse?.StatusCode ?? default,
                    StatusDescription = httpResponse?.ReasonPhrase,
                    IsSuccessStatusCode = httpResponse?.IsSuccessStatusCode == true,
                    Request = request,
                    RootElement = request.RootElement
                };
            });

            ThrowOnError(response);
        }

        /// <summary>
        /// Returns the whole body in memory as RawBytes after the usual header, timeout and error
        /// handling.
        /// </summary>
        [Obsolete("Please, use stream, instead of bytes array")]
        protected async Task<byte[]> GetBytesAsync(RestRequest request,
            CancellationToken token = default)
        {
            PrepareRequest(request);

            var response = await PerformRequestAsync(request, token);
            ThrowOnError(response);
            return response.RawBytes;
        }

        /// <summary>
        /// Maps a failed response to a LogicException and throws; a null response matches no case
        /// and ends as Unknown with null content. Cancellation exceptions are the only ones
        /// rethrown as they are.
        /// </summary>
        private void ThrowOnError(RestResponse response)
        {
            if (response?.IsSuccessful == true)
                return;

            // Captured here because only the status 0 branch uses it, to look for a socket-level
            // cause.
            var httpEx = response?.ErrorException as HttpRequestException;
            // May strip wrapping quotes from HTML-typed content before it becomes the exception
            // message.
            FormatResponseStringContent(response);

            switch (response?.StatusCode)
            {
                case HttpStatusCode.BadRequest:
                    // If the body is a validation object with Errors, Content becomes its Title or
                    // a fixed fallback text. If it isn't an object but a JSON string such as
                    // "\"Bad name\"", the second attempt sets Content to Bad name.
                    if (!TryToDeserializeContent<ValidationProblemDetails>(response,
                            out var validationProblemDetails))
                    {
                        TryToDeserializeContent<string>(response, out var errContent);
                    }

                    throw new LogicException(LogicExceptionType.BadRequest, response.Content);
                case HttpStatusCode.Forbidden:
                    // Decodes a JSON-string body into plain text for the message; if decoding
                    // fails, Content stays as received.
                    TryToDeserializeContent<string>(response, out var content);

                    throw new LogicException(LogicExceptionType.Forbidden, response.Content);
                case HttpStatusCode.NotFound:
                    throw new LogicException(LogicExceptionType.NotFound, response.Content);
                case HttpStatusCode.Unauthorized:
                    throw new LogicException(LogicExceptionType.Unauthorized, response.Content);
                case HttpStatusCode.TooManyRequests:
                    throw new LogicException(LogicExceptionType.TooManyRequests, response.Content);
                case HttpStatusCode.NoContent:
                    throw new LogicException(LogicExceptionType.NoContent, response.Content);
                // Status 0 means no HTTP status was received. The checks run in order: listed
                // socket errors map to NoInternet, then a timed-out status to Timeout, then
                // cancellation is rethrown. Anything else falls through to Unknown.
                case default(HttpStatusCode):
                    if (httpEx?.InnerException is SocketException socketEx &&
                        socketEx.SocketErrorCode is
                            SocketError.HostDown or
                            SocketError.NotConnected or
                            SocketError.HostNotFound or
                            SocketError.HostUnreachable or
                            SocketError.NetworkDown or
                            SocketError.NetworkReset or
                            SocketError.NetworkUnreachable or
                            SocketError.TimedOut)
                    {
                        throw new LogicException(LogicExceptionType.NoInternet, response.Content);
                    }

                    if (response?.ResponseStatus == ResponseStatus.TimedOut)
                    {
                        throw new LogicException(LogicExceptionType.Timeout, response.Content);
                    }

                    var ex = response?.ErrorException;
                    // Rethrown unchanged so callers see ordinary cancellation rather than a
                    // LogicException.
                    if (ex is TaskCanceledException or OperationCanceledException)
                    {
                        throw response.ErrorException;
                    }

                    break;
                // Status 418 carries an AppStateResponse body; its Title becomes the message and
                // the whole object travels with the exception. An unparseable body falls through
                // to Unknown.
                case (HttpStatusCode) 418:
                    if (TryToDeserializeContent<AppStateResponse>(response, out var appStateResponse))
                    {
                        throw new LogicException(LogicExceptionType.CustomAppError, appStateResponse.Title, appStateResponse);
                    }

                    break;
            }

            // Reached for statuses with no case, for status 0 with no recognized cause and for 418
            // without a readable body.
            throw new LogicException(LogicExceptionType.Unknown, response?.Content);
        }

        /// <summary>
        /// Runs the supplied download routine on the thread pool; no token is passed to Task.Run
        /// here, so cancellation relies on the token used inside the routine.
        /// </summary>
        private Task<RestResponse> PerformRequestAsync(RestRequest request, Func<Task<RestResponse>> action)
        {
            return Task.Run(async () =>
            {
                return await action();
            });
        }

        /// <summary>
        /// Passing the token to Task.Run means an already cancelled token cancels the task before
        /// the request starts.
        /// </summary>
        private Task<RestResponse> PerformRequestAsync(RestRequest request,
            CancellationToken token = default)
        {
            return Task.Run(async () =>
            {
                return await _client.ExecuteAsync(request, token);
            }, token);
        }

        private Task<RestResponse<TValue>> PerformRequestAsync<TValue>(RestRequest request,
            CancellationToken token = default)
        {
            return Task.Run(async () =>
            {
                return await _client.ExecuteAsync<TValue>(request, token);
            }, token);
        }

        /// <summary>
        /// Uses the user's access token when authenticated and the context's default token
        /// otherwise.
        /// </summary>
        private void PrepareRequest(RestRequest request)
        {
            request.AddHeader("Authorization",
                "Bearer " + (_context.IsAuthenticated ? _context.AccessToken : _context.DefaultToken));

            request.Timeout = TimeSpan.FromMilliseconds(Timeout);
        }

        /// <summary>
        /// Changes content only when all three conditions hold. For example, text/html content
        /// "\"Denied\"" becomes Denied. Trim removes every leading and trailing quote character,
        /// not just one pair.
        /// </summary>
        private void FormatResponseStringContent(RestResponse response)
        {
            if (response is not null)
                if (response.ContentType?.Contains("text/html") == true)
                    if (response.Content?.StartsWith("\"") == true && response.Content.EndsWith("\""))
                    {
                        response.Content = response.Content?.Trim('\"');
                    }
        }

        /// <summary>
        /// On success, Content is overwritten: with the Title or fallback for a validation object
        /// that has Errors, otherwise with the result cast to string, which leaves Content null for
        /// non-string results. On any failure, including null content, Content is left unchanged
        /// and result is default.
        /// </summary>
        private bool TryToDeserializeContent<TResult>(RestResponse response, out TResult result)
        {
            try
            {
                result = JsonConvert.DeserializeObject<TResult>(response.Content);

                if ((result as ValidationProblemDetails) is { Errors: { } })
                {
                    response.Content = (result as ValidationProblemDetails).Title ?? "Ошибка валидации";
                }
                else
                {
                    response.Content = result as string;
                }

                return true;
            }
            catch (Exception)
            {
                result = default;
                return false;
            }
        }
    }
}
