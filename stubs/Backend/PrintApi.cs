// Stand-in for the servers' printing area (the written PrintLogic's print/* paths): the queue of print jobs, files sent to a printer, the printers named by their QR stickers, from seed/print.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class PrintApi : IArea
    {
        #region -- Fields --

        private static readonly object _lock = new object();

        private static JsonObject _seed;

        private static List<Job> _queue;

        /// <summary>The jobs sent to printers, by process id: the printer and the jobs.</summary>
        private static readonly Dictionary<string, (string Printer, List<Job> Jobs)> _processes = new Dictionary<string, (string, List<Job>)>();

        private static int _nextId = 1000;

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            lock (_lock)
            {
                if (_seed == null)
                {
                    _seed = Api.Seed("print")?.AsObject() ?? new JsonObject { ["printers"] = new JsonArray(), ["jobs"] = new JsonArray() };
                    _queue = _seed["jobs"].AsArray().Select(job => new Job((int)job["id"], (string)job["owner"], (string)job["name"], (long)job["sizeInBytes"])).ToList();
                }
            }

            Api.Root.MapGet("/print/help", () => Results.Content(
                "<html><head><meta charset=\"utf-8\"></head><body><h2>Как печатать с телефона</h2><ol>"
                + "<li>Добавьте файлы или отправьте их в приложение из другого приложения.</li>"
                + "<li>Подойдите к принтеру и отсканируйте QR-код на его наклейке.</li>"
                + "<li>Заберите распечатку.</li></ol></body></html>", "text/html; charset=utf-8"));

            api.MapGet("/print/configuration", (HttpRequest request) =>
                Api.User(request) == null
                    ? Results.Unauthorized()
                    : Results.Json(new JsonObject { ["instructionUrl"] = Api.Base(request) + (string)_seed["instructionPath"], ["canPrintFromMobile"] = true }));

            api.MapGet("/print/jobs", (HttpRequest request) =>
            {
                var user = Api.User(request);
                return user == null ? Results.Unauthorized() : Results.Json(Locked(() => JobsJson(_queue.Where(job => job.Owner == user.Login))));
            });

            api.MapPost("/print/jobs", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var files = await ReadFilesAsync(request);
                if (files.Count == 0)
                {
                    return Results.BadRequest();
                }

                lock (_lock)
                {
                    var jobs = files.Select(file => new Job(++_nextId, user.Login, file.Name, file.Length)).ToList();
                    _queue.AddRange(jobs);
                    return Results.Json(JobsJson(jobs));
                }
            });

            api.MapDelete("/print/jobs/{id:int}", (HttpRequest request, int id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return _queue.RemoveAll(job => job.Id == id && job.Owner == user.Login) > 0 ? Results.Json(true) : Results.NotFound();
                }
            });

            api.MapPost("/print/print-file", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var files = await ReadFilesAsync(request);
                var printer = request.HasFormContentType ? (await request.ReadFormAsync())["printerName"].ToString() : request.Query["printerName"].ToString();

                lock (_lock)
                {
                    if (files.Count == 0 || !IsPrinter(printer))
                    {
                        return Results.BadRequest();
                    }

                    return Results.Json(Start(printer, files.Select(file => new Job(++_nextId, user.Login, file.Name, file.Length)).ToList()));
                }
            });

            api.MapPost("/print/start", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var printer = (string)body?["printer"];
                var ids = body?["jobIds"]?.AsArray().Select(id => (int)id).ToList();

                lock (_lock)
                {
                    if (!IsPrinter(printer))
                    {
                        return Results.BadRequest("Принтер не найден");
                    }

                    // With no ids given, everything in the user's queue is printed.
                    var jobs = _queue.Where(job => job.Owner == user.Login && (ids == null || ids.Count == 0 || ids.Contains(job.Id))).ToList();
                    _queue.RemoveAll(jobs.Contains);
                    return Results.Json(Start(printer, jobs));
                }
            });

            api.MapGet("/print/processes/{id}", (HttpRequest request, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return _processes.TryGetValue(id, out var process)
                        ? Results.Json(new JsonObject { ["jobID"] = process.Jobs.FirstOrDefault()?.Id })
                        : Results.NotFound();
                }
            });
        }

        #endregion

        #region -- Private helpers --

        private static T Locked<T>(Func<T> read)
        {
            lock (_lock)
            {
                return read();
            }
        }

        private static bool IsPrinter(string name) =>
            !string.IsNullOrWhiteSpace(name) && _seed["printers"].AsArray().Any(printer => string.Equals((string)printer, name, StringComparison.OrdinalIgnoreCase));

        private static async System.Threading.Tasks.Task<List<(string Name, long Length)>> ReadFilesAsync(HttpRequest request)
        {
            var files = new List<(string, long)>();
            if (!request.HasFormContentType)
            {
                return files;
            }

            foreach (var file in (await request.ReadFormAsync()).Files)
            {
                using var memory = new MemoryStream();
                // The upload is copied only to learn its length; the bytes are dropped, so no job
                // keeps its content.
                await file.CopyToAsync(memory);
                files.Add((file.FileName, memory.Length));
            }

            return files;
        }

        private static JsonObject Start(string printer, List<Job> jobs)
        {
            var id = Guid.NewGuid().ToString();
            _processes[id] = (printer, jobs);
            // Nothing reaches a printer: the jobs are only written to the console and kept under
            // the new process id.
            Console.WriteLine($"[print] {printer}: {string.Join(", ", jobs.Select(job => job.Name))}");
            return new JsonObject { ["guid"] = id, ["jobs"] = JobsJson(jobs), ["fakeDelay"] = "00:00:01" };
        }

        private static JsonArray JobsJson(IEnumerable<Job> jobs) => new JsonArray(jobs.Select(job => (JsonNode)new JsonObject
        {
            ["id"] = job.Id,
            ["name"] = job.Name,
            ["sizeInBytes"] = job.Length,
        }).ToArray());

        #endregion

        #region -- Types --

        private sealed record Job(int Id, string Owner, string Name, long Length);

        #endregion
    }
}
