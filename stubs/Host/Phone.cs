// Host for the shared app on this machine: the phone's own features that the typed commands reach (pickers, camera,
// notifications, app links, shares to the app, the motion sensor) and the requests to the phone's other apps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Enums.Push;
using DataModel.Push;
using GoogleVisionBarCodeScanner;
using Newtonsoft.Json;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace Host
{
    /// <summary>A notification in the phone's tray: what it shows and the payload its tap hands to the app (the intent extra).</summary>
    internal sealed class TrayNotification
    {
        public string Title;
        public string Body;
        public string PushNotificationData;
    }

    /// <summary>
    /// Does what the Android head does for each of the phone's own features: the pickers give the files the user
    /// picks, the camera view reads a text, a push is received (kept in the app's notifications log and shown in the
    /// tray; its tap hands PushNotificationData to IPushNotificationService as MainActivity does), a VIEW intent's
    /// address goes to Application.SendOnAppLinkRequestReceived, a share "to Печать" hands its files to
    /// IPlatformPrintShareHelper as MainActivity.TryHandleShareIntent does, a shake is the accelerometer's. The
    /// requests to the phone's other apps are kept as lines for the screen until the next command.
    /// </summary>
    internal sealed class Phone
    {
        #region -- Fields --

        private readonly object _lock = new object();
        private readonly UiLoop _loop;
        private readonly HostPlatform _platform;
        private readonly Queue<string[]> _picks = new Queue<string[]>();
        private readonly List<string> _requests = new List<string>();

        #endregion

        public Phone(UiLoop loop, HostPlatform platform)
        {
            _loop = loop;
            _platform = platform;
            Current = this;
            Xamarin.Essentials.DeviceLog.Requested = Request;
            Xamarin.Essentials.PickedFiles.Pick = TakePick;
        }

        /// <summary>The phone, for the platform stand-ins.</summary>
        public static Phone Current { get; private set; }

        /// <summary>The notifications in the tray, newest last (on the UI thread).</summary>
        public List<TrayNotification> Tray { get; } = new List<TrayNotification>();

        public IReadOnlyList<string> Requests
        {
            get
            {
                lock (_lock)
                    return _requests.ToList();
            }
        }

        #region -- Public methods --

        /// <summary>The app asked another app for something: a line on the screen (from any thread).</summary>
        public void Request(string app, string what)
        {
            lock (_lock)
                _requests.Add($"{app}: {what}");
            _loop.Post(() => { });
        }

        /// <summary>A new command starts: the lines of the requests made before it go.</summary>
        public void ClearRequests()
        {
            lock (_lock)
                _requests.Clear();
        }

        /// <summary>The files the user picks in the next picker the app opens.</summary>
        public void QueuePick(string[] paths)
        {
            var missing = paths.FirstOrDefault(p => !File.Exists(p));
            if (missing != null)
                throw new ArgumentException($"no file {missing}");

            lock (_lock)
                _picks.Enqueue(paths.Select(Path.GetFullPath).ToArray());
        }

        /// <summary>The camera views on screen read the text (as a QR code).</summary>
        public void Scan(string text)
        {
            var shown = new Element[] { _platform.TopPopup, _platform.ShownChain.LastOrDefault() }.Where(e => e != null);
            var cameras = shown.SelectMany(HostPlatform.Descendants).OfType<CameraView>().Where(c => c.IsVisible).ToList();
            if (cameras.Count == 0)
                throw new ArgumentException("no camera view on screen");

            foreach (var camera in cameras)
            {
                var read = new List<BarcodeResult> { new BarcodeResult(BarcodeFormats.QRCode, text) };
                if (!camera.IsScanning || camera.OnDetectedCommand?.CanExecute(new OnDetectedEventArg { BarcodeResults = read }) == false)
                    Console.WriteLine("[host] the camera is not reading now (the page has paused it or is busy with the last read): scan again later");
                camera.TriggerOnDetected(read);
            }
        }

        /// <summary>
        /// A push arrives: `{json of PushNotificationData}`, or `TapAction [key=value…] Title [| Body]`.
        /// It is kept in the app's notifications log, then shown in the tray unless isShow is false.
        /// </summary>
        public async Task PushAsync(string text)
        {
            var data = Parse(text);
            await IocInitializer.Resolve<IPushNotificationsLogService>().SaveNotificationAsync(data);
            IocInitializer.Resolve<IPlatformPushNotificationService>().ShowNotification(data);
        }

        /// <summary>Shows the notification in the tray (the platform push service's part).</summary>
        public void Show(PushNotificationData data)
        {
            var json = JsonConvert.SerializeObject(data, SoltaRia.App.JsonSettings);
            _loop.Post(() => Tray.Add(new TrayNotification { Title = data.Title, Body = data.Body, PushNotificationData = json }));
        }

        /// <summary>The user taps the notification: it leaves the tray, the activity comes up and its intent's payload goes to the app.</summary>
        public void Open(TrayNotification notification)
        {
            Tray.Remove(notification);
            BringUp();
            Run(async () =>
            {
                var data = JsonConvert.DeserializeObject<PushNotificationData>(notification.PushNotificationData ?? string.Empty, SoltaRia.App.JsonSettings);
                if (data != null)
                    await IocInitializer.Resolve<IPushNotificationService>().HandleAsync(data);
            });
        }

        /// <summary>Runs the phone's part on the UI thread, as the activity's async handlers do; a failure is printed (the activity logs it).</summary>
        public static async void Run(Func<Task> action)
        {
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"! {ex.GetType().Name}: {ex.Message}");
            }
        }

        /// <summary>A VIEW intent with the address: the activity comes up and Forms hands the address to the app.</summary>
        public void Link(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
                throw new ArgumentException($"not an address: {url}");

            BringUp();
            _platform.App.SendOnAppLinkRequestReceived(uri);
        }

        /// <summary>A SEND (one file) or SEND_MULTIPLE intent to the app's "Печать" target.</summary>
        public Task ShareAsync(string[] paths)
        {
            var missing = paths.FirstOrDefault(p => !File.Exists(p));
            if (missing != null)
                throw new ArgumentException($"no file {missing}");

            BringUp();
            return IocInitializer.Resolve<IPlatformPrintShareHelper>().HandleFilesAsync(paths.Select(Path.GetFullPath).ToList());
        }

        /// <summary>The user shakes the phone; false when the app does not read the sensor now.</summary>
        public bool Shake() => Xamarin.Essentials.Accelerometer.Shake();

        #endregion

        #region -- Private helpers --

        private string[] TakePick(string kind)
        {
            lock (_lock)
                return _picks.Count > 0 ? _picks.Dequeue() : null;
        }

        /// <summary>An intent to an activity in the background restarts it: the app resumes first.</summary>
        private void BringUp()
        {
            if (SoltaRia.App.AppState == SoltaRia.Definitions.Enums.AppStateType.Stopped)
                _platform.Resume();
        }

        private static PushNotificationData Parse(string text)
        {
            text = text.Trim();
            if (text.StartsWith("{", StringComparison.Ordinal))
                return JsonConvert.DeserializeObject<PushNotificationData>(text, SoltaRia.App.JsonSettings)
                       ?? throw new ArgumentException("no notification in the text");

            var words = text.Split(' ', StringSplitOptions.RemoveEmptyEntries).ToList();
            if (words.Count < 2 || !Enum.TryParse<PushNotificationTapActionType>(words[0], true, out var tapAction))
                throw new ArgumentException($"push <{string.Join("|", Enum.GetNames(typeof(PushNotificationTapActionType)))}> [key=value…] <title> [| <body>], or push {{json}}");

            var data = new Dictionary<string, string>();
            var i = 1;
            for (; i < words.Count && words[i].IndexOf('=') > 0; i++)
                data[words[i].Substring(0, words[i].IndexOf('='))] = words[i].Substring(words[i].IndexOf('=') + 1);

            var rest = string.Join(" ", words.Skip(i));
            var bar = rest.IndexOf('|');
            return new PushNotificationData
            {
                TapAction = tapAction,
                Data = data,
                Title = (bar < 0 ? rest : rest.Substring(0, bar)).Trim(),
                Body = bar < 0 ? string.Empty : rest.Substring(bar + 1).Trim(),
            };
        }

        #endregion
    }
}
