// Host for the shared app on this machine: the typed commands (the user's fingers on the phone).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;

namespace Host
{
    /// <summary>
    /// Reads commands on its own thread and runs each on the UI thread, then waits for the UI to settle and prints
    /// the screen. Between commands the screen is printed again whenever it changes and the UI settles.
    /// </summary>
    internal sealed class Commands
    {
        #region -- Fields --

        public const string Help = @"commands:
  tap <n|text|""text"">     tap a numbered thing (button, tap area, list item, toolbar item, switch, dialog button)
  type <n|placeholder> <text>   set the text of an entry/editor/search bar or web page input (or picker/date/time/slider value);
                          end the text with \n to send Completed (the keyboard's Done)
  answer <text>           answer the open alert/action sheet/picker with a button, or a prompt with text
  back                    the hardware back button
  tab <name|n>            switch the tab of the TabbedPage on screen
  refresh                 pull to refresh the first RefreshView/ListView (or list with its own RefreshCommand) on screen
  scroll                  scroll the first list that loads more to its end (its RemainingItemsThresholdReached)
  wait <ms>               let the app run for a while, then show the screen
  until <text>            let the app run until the screen shows the text (at most 60 s), then show it
  sleep | resume          send the app to the background / bring it back
  pick <path>…            the file(s) the user picks in the next file/photo/video picker or camera the app opens
                          (without one, the picker is closed: the pick is cancelled)
  scan <text>             the camera view on screen (a QR scanner) reads the text
  push <TapAction> [key=value…] <title> [| <body>]   a push notification arrives (or push {json of
                          PushNotificationData}): kept in the app's notifications log, shown in the phone's tray
  notification <n|text>   tap the notification in the tray (n-th, or by its title): the app handles it
  link <url>              open an address in the app, as the phone does with a link to it (a VIEW intent)
  share <path>…           share the file(s) to the app's ""Печать"" target
  shake                   shake the phone (the accelerometer's shake; the app reads it from its first resume on)
  (the app's requests to the phone's other apps — browser, dialer, sms, mail, maps, share, clipboard, contacts,
   open file — show as ""→ app: what"" lines under ""── phone ──"" until the next command)
  show                    print the screen
  quit                    stop";

        private static readonly TimeSpan MaxSettle = TimeSpan.FromSeconds(10);
        private readonly HostPlatform _platform;
        private readonly Screen _screen;
        private readonly UiLoop _loop;
        private readonly Phone _phone;
        private readonly ManualResetEventSlim _printed = new ManualResetEventSlim();
        private readonly ManualResetEventSlim _started = new ManualResetEventSlim();
        private string _last;
        private bool _forcePrint = true;
        private bool _awaiting;
        private int _printCount;

        #endregion

        public Commands(HostPlatform platform, Screen screen, UiLoop loop, Phone phone)
        {
            _platform = platform;
            _screen = screen;
            _loop = loop;
            _phone = phone;
        }

        #region -- Public methods --

        /// <summary>On the UI thread when it settles: prints the screen if it changed or a command asked for it.</summary>
        public void OnSettled()
        {
            var text = _screen.Render();
            if (_forcePrint || text != _last)
            {
                Console.Write(text);
                Console.Out.Flush();
                _last = text;
                Interlocked.Increment(ref _printCount);
            }

            _forcePrint = false;
            if (_awaiting)
            {
                _awaiting = false;
                _printed.Set();
            }

            _started.Set();
        }

        /// <summary>Runs the commands of input one after another on a reader thread; at the end (or quit) calls stop.</summary>
        public void StartReading(TextReader input, bool echo, Action stop)
        {
            var thread = new Thread(() =>
            {
                _started.Wait();
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                        continue;
                    if (echo)
                        Console.WriteLine($"> {line}");
                    if (line == "quit")
                        break;

                    var (verb, rest) = Split(line);
                    var printsBefore = Volatile.Read(ref _printCount);
                    if (verb == "wait")
                        Thread.Sleep(int.TryParse(rest, out var ms) ? ms : 1000);
                    if (verb == "until")
                        WaitFor(rest);
                    _printed.Reset();
                    _loop.Post(() =>
                    {
                        // Shown after every command, unless it already showed itself while waiting.
                        _forcePrint = verb == "show" || Volatile.Read(ref _printCount) == printsBefore;
                        _awaiting = true;
                        try
                        {
                            Run(verb, rest);
                        }
                        catch (CommandException ex)
                        {
                            Console.WriteLine($"! {ex.Message}");
                        }
                    });
                    if (!_printed.Wait(MaxSettle))
                    {
                        Console.WriteLine("[host] the UI did not settle; showing it as it is");
                        _loop.Send(_ => OnSettled(), null);
                    }
                }

                stop();
            }) { IsBackground = true, Name = "commands" };
            thread.Start();
        }

        #endregion

        #region -- Private helpers --

        private void Run(string verb, string rest)
        {
            var app = Application.Current;
            if (verb != "wait" && verb != "until" && verb != "show" && verb != "help")
                _phone.ClearRequests();
            switch (verb)
            {
                case "tap":
                    var target = Find(rest, t => t.Tap != null);
                    if (target.Tap == null)
                        throw new CommandException($"[{target.Number}] is not tappable; use type");
                    target.Tap();
                    break;
                case "type":
                    var (key, text) = Split(rest);
                    var input = Find(key, t => t.Type != null);
                    if (input.Type == null)
                        throw new CommandException($"[{input.Number}] takes no text");
                    var done = text.EndsWith("\\n", StringComparison.Ordinal);
                    input.Type(done ? text.Substring(0, text.Length - 2) : text, done);
                    break;
                case "answer":
                    var dialog = _platform.Dialogs.LastOrDefault() ?? throw new CommandException("no dialog is open");
                    var button = dialog.Buttons.FirstOrDefault(b => string.Equals(b, rest, StringComparison.OrdinalIgnoreCase));
                    if (button == null && dialog.Kind != "prompt")
                        throw new CommandException($"the {dialog.Kind} has no button \"{rest}\" ({string.Join(", ", dialog.Buttons)})");
                    _platform.Answer(dialog, button ?? rest);
                    break;
                case "back":
                    _platform.Back();
                    break;
                case "tab":
                    var tabbed = _platform.ShownChain.OfType<TabbedPage>().FirstOrDefault() ?? throw new CommandException("no tabs on screen");
                    var tab = int.TryParse(rest, out var n) && n >= 1 && n <= tabbed.Children.Count
                        ? tabbed.Children[n - 1]
                        : tabbed.Children.FirstOrDefault(p => string.Equals(p.Title, rest, StringComparison.OrdinalIgnoreCase))
                          ?? throw new CommandException($"no tab \"{rest}\"");
                    tabbed.CurrentPage = tab;
                    break;
                case "refresh":
                    var refreshable = _platform.ShownChain.LastOrDefault() is Page page
                        ? HostPlatform.Descendants(page).FirstOrDefault(e => e is RefreshView || e is ListView list && list.IsPullToRefreshEnabled
                            || e is ItemsView && e.GetType().GetProperty("RefreshCommand") != null)
                        : null;
                    if (refreshable is RefreshView refreshView)
                        refreshView.IsRefreshing = true;
                    else if (refreshable is ListView listView)
                        listView.BeginRefresh();
                    else if (refreshable is ItemsView pulled)
                    {
                        // A list with a pull to refresh of its own: its renderer shows it refreshing and runs its command.
                        pulled.GetType().GetProperty("IsRefreshing")?.SetValue(pulled, true);
                        (pulled.GetType().GetProperty("RefreshCommand")?.GetValue(pulled) as System.Windows.Input.ICommand)?.Execute(null);
                    }
                    else
                        throw new CommandException("nothing to refresh on screen");
                    break;
                case "scroll":
                    // The finger scrolls the list to its end: near the end a CollectionView asks for more items.
                    var scrolled = (_platform.ShownChain.LastOrDefault() is Page shown ? HostPlatform.Descendants(shown) : Enumerable.Empty<Element>())
                        .OfType<ItemsView>().FirstOrDefault(v => v.RemainingItemsThreshold >= 0)
                        ?? throw new CommandException("no list that loads more on screen");
                    scrolled.SendRemainingItemsThresholdReached();
                    break;
                case "sleep":
                    _platform.Sleep();
                    break;
                case "resume":
                    _platform.Resume();
                    break;
                case "pick":
                    Phone(() => _phone.QueuePick(Words(rest)));
                    break;
                case "scan":
                    Phone(() => _phone.Scan(rest));
                    break;
                case "push":
                    Phone(() => Host.Phone.Run(() => _phone.PushAsync(rest)));
                    break;
                case "notification":
                    var tray = _phone.Tray;
                    var notification = int.TryParse(rest, out var index) && index >= 1 && index <= tray.Count
                        ? tray[index - 1]
                        : tray.FirstOrDefault(t => (t.Title ?? "").IndexOf(rest, StringComparison.OrdinalIgnoreCase) >= 0)
                          ?? throw new CommandException(tray.Count == 0 ? "no notification in the tray" : $"no notification \"{rest}\"");
                    _phone.Open(notification);
                    break;
                case "link":
                    Phone(() => _phone.Link(rest));
                    break;
                case "share":
                    var files = Words(rest);
                    Phone(() => Host.Phone.Run(() => _phone.ShareAsync(files)));
                    break;
                case "shake":
                    if (!_phone.Shake())
                        Console.WriteLine("[host] the phone was shaken, but the app does not read the accelerometer now (it starts reading it on resume)");
                    break;
                case "wait":
                case "until":
                case "show":
                    break;
                case "ring":
                    Ring.Run(rest);
                    break;
                case "drag":
                    Drag.Run(_platform, rest);
                    break;
                case "help":
                    Console.WriteLine(Help + "\n" + Ring.Help + "\n" + Drag.Help);
                    break;
                default:
                    throw new CommandException($"unknown command \"{verb}\"; try help");
            }
        }

        /// <summary>Polls the screen until it shows the text, or a minute has passed.</summary>
        private void WaitFor(string text)
        {
            var until = DateTime.UtcNow.AddSeconds(60);
            string screen = null;
            while (DateTime.UtcNow < until)
            {
                _loop.Send(_ => screen = _screen.Render(), null);
                if (screen.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    return;
                Thread.Sleep(250);
            }

            Console.WriteLine($"! the screen did not show \"{text}\" in 60 s");
        }

        /// <summary>A target by its number, else by its text (exact, then contained), preferring those fit for the command; from a fresh look at the screen.</summary>
        private Target Find(string key, Func<Target, bool> fit)
        {
            _screen.Render();
            var targets = _screen.Targets;
            if (key.Length > 1 && key.StartsWith("\"", StringComparison.Ordinal) && key.EndsWith("\"", StringComparison.Ordinal))
                key = key.Substring(1, key.Length - 2);
            else if (int.TryParse(key, out var number))
                return number >= 1 && number <= targets.Count ? targets[number - 1] : throw new CommandException($"no [{number}] on screen");

            var found = targets.Where(fit).FirstOrDefault(t => string.Equals(t.Text, key, StringComparison.OrdinalIgnoreCase))
                ?? targets.Where(fit).FirstOrDefault(t => t.Text.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0)
                ?? targets.FirstOrDefault(t => t.Text.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0);
            return found ?? throw new CommandException($"nothing on screen matches \"{key}\"");
        }

        /// <summary>Runs a phone command; a wrong argument is the command's message.</summary>
        private static void Phone(Action action)
        {
            try
            {
                action();
            }
            catch (ArgumentException ex)
            {
                throw new CommandException(ex.Message);
            }
        }

        /// <summary>The words (or "quoted words") of the line; at least one.</summary>
        private static string[] Words(string line)
        {
            var words = new System.Collections.Generic.List<string>();
            for (var (head, tail) = Split(line); head.Length > 0; (head, tail) = Split(tail))
                words.Add(head);
            return words.Count > 0 ? words.ToArray() : throw new CommandException("name at least one file");
        }

        /// <summary>The first word (or "quoted words") and the rest of the line.</summary>
        private static (string Head, string Tail) Split(string line)
        {
            line = line.Trim();
            if (line.StartsWith("\"", StringComparison.Ordinal))
            {
                var end = line.IndexOf('"', 1);
                if (end > 0)
                    return (line.Substring(1, end - 1), line.Substring(end + 1).Trim());
            }

            var space = line.IndexOf(' ');
            return space < 0 ? (line, "") : (line.Substring(0, space), line.Substring(space + 1).Trim());
        }

        private sealed class CommandException : Exception
        {
            public CommandException(string message) : base(message)
            {
            }
        }

        #endregion
    }
}
