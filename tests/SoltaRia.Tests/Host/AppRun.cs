using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;

namespace SoltaRia.Tests.Host
{
    /// <summary>
    /// Runs the program as README's start does: the servers' stand-in on a free port of 127.0.0.1, and the
    /// headless host with the real app pointed at it, driven by a script.
    /// </summary>
    public sealed class AppRun : IDisposable
    {
        private static readonly string RepoRoot = FindRepoRoot();
        private static readonly string BuildPart = Path.GetRelativePath(Path.Combine(RepoRoot, "tests", "SoltaRia.Tests"), AppContext.BaseDirectory);

        /// <summary>One signing key for every backend of the run, so that a phone signed in against one is signed in against all.</summary>
        private static readonly string KeyFile = NewKeyFile();

        private static readonly Dictionary<string, string> Passwords = new Dictionary<string, string>
        {
            ["ipetrov"] = "petrov-pass",
            ["msidorova"] = "sidorova-pass",
        };

        /// <summary>A phone per seeded login, signed in once per run with the PIN 1234 (the welcome easter egg seen); tests take copies of it.</summary>
        private static readonly ConcurrentDictionary<string, Lazy<string>> SignedInPhones = new ConcurrentDictionary<string, Lazy<string>>();

        private static readonly string[] Pin = { "tap \"1\"", "tap \"2\"", "tap \"3\"", "tap \"4\"" };

        /// <summary>The first commands on a copy of a signed-in phone: the PIN page, the PIN, the home page.</summary>
        public static readonly string[] Unlock = new[] { "until CodePage" }.Concat(Pin).Append("until MainTabbedPage").ToArray();

        private readonly Process _backend;

        public AppRun()
        {
            Port = FreePort();
            _backend = Start(Path.Combine(RepoRoot, "stubs", "Backend", BuildPart, "Backend.dll"),
                $"\"{Path.Combine(RepoRoot, "stubs", "Backend", "seed.json")}\" --urls http://127.0.0.1:{Port}", null);
            // Its output is read and dropped, so that a full pipe never blocks the server's writes (its log, the mail it keeps).
            _backend.BeginOutputReadLine();
            _backend.BeginErrorReadLine();
            using var http = new HttpClient();
            for (var i = 0; i < 100; i++)
            {
                try
                {
                    if (http.GetAsync($"http://127.0.0.1:{Port}/auth/realms/main/.well-known/openid-configuration").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }

                Thread.Sleep(200);
            }

            throw new InvalidOperationException("the servers' stand-in did not start");
        }

        public int Port { get; }

        public static string NewPhone() => Directory.CreateTempSubdirectory("soltaria-").FullName;

        /// <summary>A copy of the phone on which the seeded user signed in and set the PIN 1234; it starts at the PIN page (see Unlock).</summary>
        public string SignedInPhone(string login = "ipetrov")
        {
            var template = SignedInPhones.GetOrAdd(login, _ => new Lazy<string>(() =>
            {
                var phone = NewPhone();
                Host(phone, new[] { "until Авторизоваться", "tap Авторизоваться", "until Username", $"type Username {login}",
                        $"type Password {Passwords[login]}\\n", "until Задайте" }
                    .Concat(Pin).Append("wait 1500").Concat(Pin)
                    .Concat(new[] { "until EasterEggsPage", "back", "until MainTabbedPage", "wait 2000" }).ToArray());
                return phone;
            })).Value;
            var copy = NewPhone();
            foreach (var file in Directory.EnumerateFiles(template, "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(copy, Path.GetRelativePath(template, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }

            return copy;
        }

        /// <summary>Runs the host with the script's commands (one a line) on the phone storage in dataDir; returns what it printed.</summary>
        public string Host(string dataDir, params string[] commands)
        {
            var script = Path.Combine(dataDir, "script.txt");
            File.WriteAllLines(script, commands.Append("quit"));
            using var host = Start(Path.Combine(RepoRoot, "stubs", "Host", BuildPart, "Host.dll"), $"--script \"{script}\"", dataDir);
            var output = host.StandardOutput.ReadToEndAsync();
            if (!host.WaitForExit(180_000))
            {
                host.Kill(true);
            }

            return output.Result;
        }

        public void Dispose()
        {
            _backend.Kill(true);
            _backend.Dispose();
        }

        private Process Start(string dll, string arguments, string dataDir)
        {
            var info = new ProcessStartInfo("dotnet", $"\"{dll}\" {arguments}")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = dataDir == null,
                UseShellExecute = false,
            };
            if (dataDir == null)
            {
                info.Environment["BACKEND_KEYFILE"] = KeyFile;
            }
            else
            {
                info.Environment["SOLTARIA_DATA_DIR"] = dataDir;
                info.Environment["HOME"] = dataDir;
                info.Environment["SOLTARIA_AUTHORITY"] = $"http://127.0.0.1:{Port}/auth/realms/main";
                info.Environment["SOLTARIA_API_URL"] = $"http://127.0.0.1:{Port}/api/";
                info.Environment["SOLTARIA_SERVICEDESK_URL"] = $"http://127.0.0.1:{Port}/";
            }

            return Process.Start(info);
        }

        private static string NewKeyFile()
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("soltaria-key-").FullName, "key.pem");
            using var rsa = RSA.Create(2048);
            File.WriteAllText(path, rsa.ExportRSAPrivateKeyPem());
            return path;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRepoRoot()
        {
            var directory = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(directory.FullName, "SoltaRia.slnx")))
            {
                directory = directory.Parent;
            }

            return directory.FullName;
        }
    }
}
