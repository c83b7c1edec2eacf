// Host for the shared app on this machine: the start (what MainApplication and MainActivity do on the phone).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Xamarin.Forms;

namespace Host
{
    /// <summary>
    /// Starts the app headless: one UI thread, the Forms platform stand-in, the app, then SendStart; shows the
    /// screen as text and takes commands from standard input or --script FILE.
    /// Usage: Host [--script FILE] [--app PATH.dll[:Namespace.AppType]] [--settle MS]
    /// The app's trace output is written to DATA_DIR/app.log.
    /// Settings: SOLTARIA_DATA_DIR, SOLTARIA_SCREEN (e.g. 1080x1920@3), SOLTARIA_THEME (light|dark),
    /// SOLTARIA_ANIMATIONS (on|off), SOLTARIA_FLAGS (Device.SetFlags, comma separated).
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string script = null, appPath = null;
            var loop = new UiLoop();
            // What the app logs through its debugger service (Trace) goes to standard error, as a phone's log would.
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Error));
            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--script": script = args[++i]; break;
                    case "--app": appPath = args[++i]; break;
                    case "--settle": loop.SettleDelay = TimeSpan.FromMilliseconds(int.Parse(args[++i])); break;
                    default:
                        Console.Error.WriteLine("usage: Host [--script FILE] [--app PATH.dll[:Namespace.AppType]] [--settle MS]");
                        return 2;
                }
            }

            var appAssembly = appPath == null ? null : LoadAppAssembly(appPath.Split(':')[0]);
            LoadReferences(Assembly.GetExecutingAssembly());
            if (appAssembly != null)
                LoadReferences(appAssembly);

            // The app's trace output (the phone's logcat) goes to DATA_DIR/app.log.
            Trace.Listeners.Add(new TextWriterTraceListener(Path.Combine(HostSettings.DataDirectory, "app.log")));
            Trace.AutoFlush = true;

            // ReactiveUI's main-thread scheduler is the phone's UI looper (the Android platform registration does this).
            ReactiveUI.RxApp.MainThreadScheduler = new System.Reactive.Concurrency.SynchronizationContextScheduler(loop);

            var platform = new HostPlatform(loop);
            Loop = loop;
            Platform = platform;
            var phone = new Phone(loop, platform);
            var screen = new Screen(platform, phone);
            var commands = new Commands(platform, screen, loop, phone);
            loop.Failed += ex => Console.WriteLine($"[host] unhandled exception on the UI thread: {ex}");
            loop.Drained += platform.Sync;
            loop.Settled += commands.OnSettled;

            var exitCode = 0;
            loop.Post(() =>
            {
                try
                {
                    platform.Init();
                    var app = appAssembly == null ? CreateApp() : CreateApp(appAssembly, appPath.Contains(':') ? appPath.Split(':')[1] : null);
                    app.SendStart();
                    _started?.Invoke();
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"[host] the app did not start: {ex}");
                    exitCode = 1;
                    loop.Stop();
                }
            });

            var input = script == null ? Console.In : File.OpenText(script);
            var echo = script != null || Console.IsInputRedirected;
            commands.StartReading(input, echo, () => loop.Stop());
            loop.Run();
            Console.Out.Flush();
            return exitCode;
        }

        /// <summary>The UI loop (the phone's main looper), for the platform stand-ins.</summary>
        internal static UiLoop Loop { get; private set; }

        /// <summary>The host's platform (dialogs, pages on screen), for the platform stand-ins.</summary>
        internal static HostPlatform Platform { get; private set; }

        #region -- The app --

        /// <summary>What the activity does after the app's start (MainActivity.OnStart after base.OnStart).</summary>
        private static Action _started;

        /// <summary>
        /// THE ONE PLACE WHERE THE REAL APP IS CREATED, as the phone's MainApplication.OnCreate and MainActivity.OnCreate
        /// do it, on the UI thread, after Forms.Init (HostPlatform.Init, which also did Popup.Init):
        /// new App(), the core library's Initializer.Init, the container (HostIocInitializer: this machine's stand-ins
        /// for the platform services), the unhandled-exceptions service and TellaTia's launch; then the plugin
        /// starts the stand-ins have (MediaManager, Sharpnado) and the signed-out user context. After the app's
        /// start the animator scale comes from SOLTARIA_ANIMATIONS (the phone's system setting).
        /// </summary>
        private static Application CreateApp()
        {
            // The Realm database file goes under MyDocuments, which is "" when the folder does not exist.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));

            // MainApplication.Initialize and OnCreate.
            var app = new SoltaRia.App();
            TalvoNex.Core.Initializer.Init(TalvoNex.Core.Definitions.CoreProperties.Create().SetAppInstance(app), () => new SoltaRia.ViewControls.Base.BaseActivityIndicator());
            new HostIocInitializer().Initialize();
            SoltaRia.Containers.IocInitializer.Resolve<SoltaRia.DependencyServices.Interfaces.IPlatformUnhandledExceptionsService>();
            SoltaRia.Containers.IocInitializer.Resolve<SoltaRia.DependencyServices.Interfaces.IPlatformTellaTiaService>().OnAppLaunched();

            // MainActivity.OnCreate.
            MediaManager.CrossMediaManager.Current.Init();
            MediaManager.CrossMediaManager.Current.ClearQueueOnPlay = true;
            MediaManager.CrossMediaManager.Current.ShuffleMode = MediaManager.Queue.ShuffleMode.Off;
            MediaManager.CrossMediaManager.Current.PlayNextOnFailed = false;
            MediaManager.CrossMediaManager.Current.RepeatMode = MediaManager.Playback.RepeatMode.Off;
            MediaManager.CrossMediaManager.Current.AutoPlay = true;
            SoltaRia.Containers.IocInitializer.Resolve<TalvoNex.Core.Logic.UserContext>().IsAuthorized = false;
            Sharpnado.CollectionView.Initializer.Initialize(true, true);

            // MainActivity.OnStart, after the app's start.
            _started = () => SoltaRia.App.AndroidAnimatorDuration = HostSettings.Animations ? 1 : 0;
            return app;
        }

        /// <summary>Any Xamarin.Forms app: the given Application type, or the only one in the assembly, made with its parameterless constructor.</summary>
        private static Application CreateApp(Assembly assembly, string typeName)
        {
            var types = assembly.GetTypes().Where(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract && (typeName == null || t.FullName == typeName)).ToList();
            if (types.Count != 1)
                throw new InvalidOperationException($"{assembly.GetName().Name}: {types.Count} Application types match; name one with --app PATH.dll:Namespace.Type");

            return (Application)Activator.CreateInstance(types[0]);
        }

        private static Assembly LoadAppAssembly(string path)
        {
            var directory = Path.GetDirectoryName(Path.GetFullPath(path));
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                var file = Path.Combine(directory, name.Name + ".dll");
                return File.Exists(file) ? context.LoadFromAssemblyPath(file) : null;
            };
            return AssemblyLoadContext.Default.LoadFromAssemblyPath(Path.GetFullPath(path));
        }

        /// <summary>Loads the app's assemblies (not the framework's) so that Forms finds their Dependency/ExportRenderer/ExportEffect attributes.</summary>
        private static void LoadReferences(Assembly assembly, HashSet<string> seen = null)
        {
            seen = seen ?? new HashSet<string>();
            foreach (var name in assembly.GetReferencedAssemblies())
            {
                if (name.Name.StartsWith("System", StringComparison.Ordinal) || name.Name.StartsWith("Microsoft", StringComparison.Ordinal)
                    || name.Name == "netstandard" || name.Name == "mscorlib" || !seen.Add(name.Name))
                    continue;

                try
                {
                    LoadReferences(Assembly.Load(name), seen);
                }
                catch (Exception ex) when (ex is FileNotFoundException || ex is FileLoadException || ex is BadImageFormatException)
                {
                }
            }
        }

        #endregion
    }

    /// <summary>The host's settings, from the environment.</summary>
    internal static class HostSettings
    {
        /// <summary>SOLTARIA_DATA_DIR, else LocalApplicationData/SoltaRia (the same folder as the device stand-in's FileSystem.AppDataDirectory).</summary>
        public static string DataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("SOLTARIA_DATA_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "SoltaRia");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        /// <summary>SOLTARIA_SCREEN as WIDTHxHEIGHT@DENSITY in pixels; by default the device stand-in's display.</summary>
        public static Size ScreenPixels => Screen().Pixels;

        public static double ScreenDensity => Screen().Density;

        public static string Theme => Environment.GetEnvironmentVariable("SOLTARIA_THEME");

        public static bool Animations => !string.Equals(Environment.GetEnvironmentVariable("SOLTARIA_ANIMATIONS"), "off", StringComparison.OrdinalIgnoreCase);

        public static string[] Flags => (Environment.GetEnvironmentVariable("SOLTARIA_FLAGS") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        private static (Size Pixels, double Density) Screen()
        {
            var setting = Environment.GetEnvironmentVariable("SOLTARIA_SCREEN");
            if (string.IsNullOrEmpty(setting))
            {
                var display = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
                return (new Size(display.Width, display.Height), display.Density);
            }

            var parts = setting.Split('x', '@');
            return (new Size(double.Parse(parts[0]), double.Parse(parts[1])), parts.Length > 2 ? double.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture) : 1);
        }
    }
}
