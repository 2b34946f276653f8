// Stand-in for Xamarin.Essentials' Connectivity and Browser (the phone's network state and its
// web browser); the served package throws on this host. The host and tests set
// Connectivity.NetworkAccess (a change raises ConnectivityChanged); Browser records each URL it
// is asked to open and raises Opened so the host can print it.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet,
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        private static NetworkAccess _networkAccess = NetworkAccess.Internet;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        public static NetworkAccess NetworkAccess
        {
            get => _networkAccess;
            set
            {
                if (_networkAccess == value)
                {
                    return;
                }
                _networkAccess = value;
                ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(value));
            }
        }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External,
    }

    public static class Browser
    {
        public static event Action<string> Opened;

        public static string LastOpened { get; private set; }

        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            if (string.IsNullOrWhiteSpace(uri))
            {
                throw new ArgumentNullException(nameof(uri));
            }
            // Throws UriFormatException for text that is not an absolute URL, as a browser launch would.
            LastOpened = new Uri(uri).AbsoluteUri;
            Opened?.Invoke(LastOpened);
            return Task.CompletedTask;
        }
    }
}
