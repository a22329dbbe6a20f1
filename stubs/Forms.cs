// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android and the Init of
// Xamarin.Forms.Maps), which needs Android. Init installs what Xamarin.Forms asks of a platform:
// timers and main-thread calls, the screen's size, the system resources and the Application
// properties, which are kept in a file in the app's folder. LoadApplication starts the app and, as
// Android's renderer does, sends Appearing and Disappearing when a page comes on or leaves the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin
{
    public static class FormsMaps
    {
        /// <summary>
        /// Does nothing here; the Android library's Init prepares its map renderer.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle) { }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        // The phone's main thread: what runs on it holds this lock.
        internal static readonly object MainThread = new object();

        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new PlatformServices();
            Device.Info = new PhoneInfo();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            DependencyService.RegisterSingleton<IDeserializer>(new PropertiesFile());
        }

        static bool OnMainThread(Func<bool> action)
        {
            lock (MainThread)
                return action();
        }

        class PlatformServices : IPlatformServices
        {
            /// <summary>
            /// Always false here, whereas the Android platform reports whether the caller is off
            /// the UI thread; main-thread work is instead serialized by the MainThread lock.
            /// </summary>
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => Task.Run(() => OnMainThread(() => { action(); return true; }));

            public void StartTimer(TimeSpan interval, Func<bool> callback) => Task.Run(async () =>
            {
                do await Task.Delay(interval);
                while (OnMainThread(callback));
            });

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            /// <summary>
            /// These services throw here, where the Android platform implements them.
            /// </summary>
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();
            public Color GetNamedColor(string name) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        }

        class PhoneInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class PropertiesFile : IDeserializer
        {
            /// <summary>
            /// Properties are kept as JSON in the app folder and read back only as strings, whereas
            /// Xamarin.Forms on Android keeps their types; reading a stored non-string value throws
            /// here.
            /// </summary>
            static readonly string FilePath = Path.Combine(AppContext.BaseDirectory, "properties.json");

            public Task<IDictionary<string, object>> DeserializePropertiesAsync()
            {
                var properties = File.Exists(FilePath)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                    : new Dictionary<string, string>();
                return Task.FromResult<IDictionary<string, object>>(properties.ToDictionary(p => p.Key, p => (object)p.Value));
            }

            public Task SerializePropertiesAsync(IDictionary<string, object> properties)
            {
                File.WriteAllText(FilePath, JsonSerializer.Serialize(properties));
                return Task.CompletedTask;
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Application application)
        {
            var navigation = (NavigationPage)application.MainPage;
            navigation.Pushed += (sender, e) =>
            {
                var stack = navigation.Navigation.NavigationStack;
                stack[stack.Count - 2].SendDisappearing();
                e.Page.SendAppearing();
            };
            navigation.Popped += (sender, e) =>
            {
                e.Page.SendDisappearing();
                navigation.CurrentPage.SendAppearing();
            };

            application.SendStart();
            navigation.SendAppearing();
        }
    }
}
