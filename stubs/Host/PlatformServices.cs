// Host for the shared app on this machine: what Xamarin.Forms' Android platform (Forms.Init) provides, headless.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    /// <summary>
    /// Device.PlatformServices: the UI loop, timers, named sizes, hashing, app storage and the rest, as the
    /// Android platform answers them.
    /// </summary>
    internal sealed class HostPlatformServices : IPlatformServices
    {
        #region -- Fields --

        private static readonly HttpClient _http = new HttpClient();
        private readonly UiLoop _loop;

        #endregion

        public HostPlatformServices(UiLoop loop)
        {
            _loop = loop;
        }

        #region -- IPlatformServices implementation --

        public bool IsInvokeRequired => !_loop.IsOnLoop;

        public OSAppTheme RequestedTheme => string.Equals(HostSettings.Theme, "dark", StringComparison.OrdinalIgnoreCase) ? OSAppTheme.Dark : OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => _loop.Post(action);

        public Ticker CreateTicker() => new HostTicker(_loop);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();

        public string GetHash(string input) => Hex(SHA256.HashData(Encoding.UTF8.GetBytes(input)));

        public string GetMD5Hash(string input) => Hex(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        /// <summary>The sizes (sp) Forms' Android platform gives; Default follows the element type.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Default:
                    return typeof(Button).IsAssignableFrom(targetElementType) || typeof(Label).IsAssignableFrom(targetElementType) ? 14 : 18;
                case NamedSize.Micro: return useOldSizes ? 10 : 12;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return useOldSizes ? 18 : 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: throw new ArgumentOutOfRangeException(nameof(size));
            }
        }

        /// <summary>
        /// Every name, known or not, gives Color.Default in this stub, while the Android platform
        /// turns its named platform colors into the theme's actual colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            if (uri.IsFile)
                return File.OpenRead(uri.LocalPath);

            var response = await _http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
                return null;

            return await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStorage(Path.Combine(HostSettings.DataDirectory, "IsolatedStorage"));

        public void OpenUriAction(Uri uri) => Phone.Current.Request("browser", uri.ToString());

        public void StartTimer(TimeSpan interval, Func<bool> callback) => _loop.StartTimer(interval, callback);

        public void QuitApplication()
        {
            Console.WriteLine("[host] the app asked to quit");
            _loop.Post(_loop.Stop);
        }

        /// <summary>
        /// A rough native size: text at ~7 dp a character and 20 dp a line, inputs one line high, images 24 dp.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = null;
            var height = 20.0;
            // Nothing is measured here: sizes come from fixed numbers and the text length, whereas
            // the Android platform asks the view's renderer to measure its native view. For
            // example, an 11-character label gets a width of 77; with a width constraint of 50
            // that becomes 2 lines at width 50 and height 40, with a minimum of 40 by 20.
            switch (view)
            {
                case Label label: text = label.FormattedText?.ToString() ?? label.Text; break;
                case Button button: text = button.Text; height = 48; break;
                case Entry entry: text = string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text; height = 48; break;
                case SearchBar searchBar: text = searchBar.Text ?? searchBar.Placeholder; height = 48; break;
                case Editor editor: text = editor.Text ?? editor.Placeholder; height = 48; break;
                case Picker picker: text = picker.SelectedItem?.ToString() ?? picker.Title; height = 48; break;
                case Switch _: return new SizeRequest(new Size(52, 32));
                case CheckBox _: case RadioButton _: return new SizeRequest(new Size(32, 32));
                case Image _: case ImageButton _: return new SizeRequest(new Size(24, 24));
                case ActivityIndicator _: return new SizeRequest(new Size(48, 48));
            }

            if (text == null)
                return new SizeRequest(new Size(40, 40));

            var width = Math.Max(1, text.Length) * 7.0;
            var lines = 1.0;
            if (!double.IsInfinity(widthConstraint) && widthConstraint > 0 && width > widthConstraint)
            {
                lines = Math.Ceiling(width / widthConstraint);
                width = widthConstraint;
            }

            return new SizeRequest(new Size(width, Math.Max(height, lines * 20)), new Size(Math.Min(width, 40), 20));
        }

        #endregion

        private static string Hex(byte[] bytes) => Convert.ToHexString(bytes).ToLowerInvariant();
    }

    /// <summary>The screen, from the setting SOLTARIA_SCREEN (pixels and density).</summary>
    internal sealed class HostDeviceInfo : DeviceInfo
    {
        public HostDeviceInfo(double pixelWidth, double pixelHeight, double density)
        {
            PixelScreenSize = new Size(pixelWidth, pixelHeight);
            ScaledScreenSize = new Size(pixelWidth / density, pixelHeight / density);
            ScalingFactor = density;
            // The orientation is fixed once from the pixel sizes (1080x1920 gives Portrait) and
            // never changes, unlike the phone's DeviceInfo, which follows the device when it
            // turns.
            CurrentOrientation = pixelWidth > pixelHeight ? DeviceOrientation.Landscape : DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize { get; }

        public override Size ScaledScreenSize { get; }

        public override double ScalingFactor { get; }
    }

    /// <summary>Animation frames every 16 ms on the UI loop; with SOLTARIA_ANIMATIONS=off animations end at once (as with the phone's animator scale 0).</summary>
    internal sealed class HostTicker : Ticker
    {
        private readonly UiLoop _loop;
        private bool _enabled;

        public HostTicker(UiLoop loop)
        {
            _loop = loop;
        }

        public override bool SystemEnabled => HostSettings.Animations;

        protected override void EnableTimer()
        {
            if (_enabled)
                return;

            _enabled = true;
            _loop.StartTimer(TimeSpan.FromMilliseconds(16), () =>
            {
                if (_enabled)
                    SendSignals();
                return _enabled;
            }, quiet: true);
        }

        protected override void DisableTimer() => _enabled = false;
    }

    /// <summary>The app's isolated storage: a folder under the data directory.</summary>
    internal sealed class FolderStorage : IIsolatedStorageFile
    {
        private readonly string _root;

        public FolderStorage(string root)
        {
            _root = root;
            Directory.CreateDirectory(root);
        }

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
            => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));

        private string Full(string path) => Path.Combine(_root, path.TrimStart('/', '\\'));
    }

    /// <summary>Application.Properties kept in PropertyStore.forms in the app's storage, as the Android platform keeps them.</summary>
    internal sealed class PropertiesDeserializer : IDeserializer
    {
        private const string PropertyStoreFile = "PropertyStore.forms";

        public async Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            var store = Device.PlatformServices.GetUserStoreForApplication();
            if (!await store.GetFileExistsAsync(PropertyStoreFile).ConfigureAwait(false))
                return null;

            try
            {
                using (var stream = await store.OpenFileAsync(PropertyStoreFile, FileMode.Open, FileAccess.Read).ConfigureAwait(false))
                using (var reader = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max))
                {
                    if (stream.Length == 0)
                        return null;
                    return (IDictionary<string, object>)new DataContractSerializer(typeof(Dictionary<string, object>)).ReadObject(reader);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"[host] could not read the app's properties: {ex.Message}");
                return null;
            }
        }

        public async Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            properties = new Dictionary<string, object>(properties);
            var store = Device.PlatformServices.GetUserStoreForApplication();
            using (var stream = await store.OpenFileAsync(PropertyStoreFile + ".tmp", FileMode.Create, FileAccess.ReadWrite).ConfigureAwait(false))
            using (var writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
            {
                new DataContractSerializer(typeof(Dictionary<string, object>)).WriteObject(writer, properties);
                writer.Flush();
            }

            var root = Path.Combine(HostSettings.DataDirectory, "IsolatedStorage");
            File.Move(Path.Combine(root, PropertyStoreFile + ".tmp"), Path.Combine(root, PropertyStoreFile), true);
        }
    }

    /// <summary>The system styles (Device.Styles) the platform's resources provide.</summary>
    internal sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var dictionary = new ResourceDictionary();
            // Each system style sets only a Label font size taken from the named sizes above,
            // while the Android provider builds these styles from the theme's text appearances.
            void Add(string key, NamedSize size) => dictionary[key] = new Style(typeof(Label))
            {
                Setters = { new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) } },
            };

            Add(Device.Styles.TitleStyleKey, NamedSize.Title);
            Add(Device.Styles.SubtitleStyleKey, NamedSize.Subtitle);
            Add(Device.Styles.BodyStyleKey, NamedSize.Body);
            Add(Device.Styles.CaptionStyleKey, NamedSize.Caption);
            Add(Device.Styles.ListItemTextStyleKey, NamedSize.Default);
            Add(Device.Styles.ListItemDetailTextStyleKey, NamedSize.Small);
            return dictionary;
        }
    }
}
