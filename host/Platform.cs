// The host that plays the phone: the platform Xamarin.Forms runs on (what Forms.Init does on a
// phone): an Android phone, its main thread being the MainLoop.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace LorlaNor.Host
{
    /// <summary>
    /// Supplies Xamarin.Forms with the platform of an Android phone in light theme whose main
    /// thread is a MainLoop. Init installs the services, the screen metrics, the phone idiom and an
    /// empty system resource provider, and does so only on its first call in a process. Thread
    /// checks, main-thread invokes, timers and the animation ticker all reach the loop through
    /// MainLoop.Current, so a MainLoop must be current before any of them runs. Links go to
    /// UriOpened, and file storage lives in a folder under the user's local application data.
    /// </summary>
    public static class Platform
    {
        /// <summary>Links opened through Device.OpenUri.</summary>
        public static Action<string> UriOpened = uri => Console.WriteLine("* browser: " + uri);

        /// <summary>Sets Xamarin.Forms up as a phone would; safe to call more than once.</summary>
        public static void Init()
        {
            // The flag is set before anything is installed, so a later call returns at once even
            // if a step below throws.
            if (ready) return;
            ready = true;
            Device.PlatformServices = new Services();
            Device.Info = new Info();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
        }

        static bool ready;
        /// <summary>
        /// Read anew on each use, so the services follow whatever MainLoop is current at call time;
        /// with none, every use throws InvalidOperationException.
        /// </summary>
        static MainLoop Loop => MainLoop.Current ?? throw new InvalidOperationException("No MainLoop: create one on the main thread first.");

        class Services : IPlatformServices
        {
            /// <summary>
            /// Any thread other than the loop's must hand its work to BeginInvokeOnMainThread.
            /// </summary>
            public bool IsInvokeRequired => Thread.CurrentThread != Loop.Thread;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => Device.Android;
            public void BeginInvokeOnMainThread(Action action) => Loop.Invoke(action);
            public Ticker CreateTicker() => new LoopTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            /// <summary>
            /// SHA-256 of the UTF-8 bytes as lowercase hex: 32 bytes give a 64-character string.
            /// </summary>
            public string GetHash(string input) => string.Concat(SHA256.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            public string GetMD5Hash(string input) => GetHash(input);
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                // Fixed sizes that ignore the element type and useOldSizes; any size not listed,
                // such as Default, gets 14.
                switch (size)
                {
                    case NamedSize.Micro: case NamedSize.Caption: return 12;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: case NamedSize.Body: return 16;
                    case NamedSize.Large: case NamedSize.Subtitle: return 18;
                    case NamedSize.Header: return 96;
                    case NamedSize.Title: return 24;
                    default: return 14;
                }
            }
            public Color GetNamedColor(string name) => Color.Default;
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(null);
            /// <summary>
            /// Each call makes a new Store, but all of them share the static root folder.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() => new Store();
            public void OpenUriAction(Uri uri) => UriOpened(uri.ToString());
            public void StartTimer(TimeSpan interval, Func<bool> callback) => Loop.StartTimer(interval, callback);
            public void QuitApplication() { }
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
        }

        // The app's own storage folder (Xamarin.Forms keeps its image cache there).
        class Store : IIsolatedStorageFile
        {
            static readonly string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LorlaNor.Host");
            /// <summary>
            /// Path.Combine returns path unchanged when it is already rooted, so an absolute path
            /// leaves the root folder.
            /// </summary>
            static string Full(string path) => Path.Combine(root, path);
            /// <summary>
            /// Directory.CreateDirectory also creates missing parent folders and succeeds when the
            /// folder already exists.
            /// </summary>
            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
            /// <summary>
            /// The stream is created synchronously and belongs to the caller, who must dispose it.
            /// </summary>
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }

        class Info : DeviceInfo
        {
            /// <summary>
            /// The scaled size is the pixel size divided by the scaling factor, truncated: 1080 /
            /// 2.625 ≈ 411.4 and 2160 / 2.625 ≈ 822.9.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 2160);
            public override Size ScaledScreenSize => new Size(411, 822);
            public override double ScalingFactor => 2.625;
        }

        class SystemResources : ISystemResourcesProvider
        {
            /// <summary>
            /// A new, empty dictionary on each call, so the app gets no system styles.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        // Animations step every 16 ms on the loop, as the display's frames would.
        class LoopTicker : Ticker
        {
            /// <summary>
            /// Generation counter: each enable and each disable moves it on, so at most one timer
            /// still matches it.
            /// </summary>
            int run;
            protected override void EnableTimer()
            {
                var mine = ++run;
                // The timer keeps the generation it was started with; once run moves on, its
                // callback sends nothing and returns false, which ends it. Example: enable (run
                // 1), disable (run 2), enable (run 3): the first timer stops at its next tick and
                // only the third keeps signalling.
                Loop.StartTimer(TimeSpan.FromMilliseconds(16), () => { if (mine == run) SendSignals(); return mine == run; });
            }
            protected override void DisableTimer() => run++;
        }
    }
}
