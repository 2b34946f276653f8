// The host that plays the phone: its sensors and overlays, reached through the stand-ins of the
// packages that own them (popups, network, fingerprint sensor, GPS, toasts, browser).
using System;
using System.Collections.Generic;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace LorlaNor.Host
{
    static class Hooks
    {
        public static IReadOnlyList<Page> Popups() => PopupNavigation.Instance.PopupStack;

        /// <summary>The back button as the Android head passes it on: a popup first, else platformBack.</summary>
        public static void Back(Action platformBack) => Popup.SendBackPressed(platformBack);

        public static void Network(bool on) => Connectivity.NetworkAccess = on ? NetworkAccess.Internet : NetworkAccess.None;

        public static void Finger(string next)
        {
            CrossFingerprint.Availability = next == "none" ? FingerprintAvailability.NoFingerprint : FingerprintAvailability.Available;
            CrossFingerprint.NextResult = next == "fail" ? FingerprintAuthenticationResultStatus.Failed : FingerprintAuthenticationResultStatus.Succeeded;
        }

        /// <summary>The GPS fix the phone reports; null: no fix.</summary>
        public static void Gps(Location position) => Geolocation.Position = position;

        static Action<string> print;

        /// <summary>Prints toasts and opened links as they come (for the last phone started).</summary>
        public static void Listen(Action<string> to)
        {
            if (print == null)
            {
                ToastDisplay.Shown += text => print("* toast: " + text);
                Browser.Opened += uri => print("* browser: " + uri);
            }
            print = to;
        }
    }
}
