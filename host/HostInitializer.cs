// The host that plays the phone: what the Android head registers for the app (its
// IPlatformInitializer), with plain stand-ins of the two platform services that print what they
// were asked. Both are reachable from the container and from DependencyService.
using System;
using System.Collections.Generic;
using System.Linq;
using LorlaNor.DependencyServices;
using Prism.Ioc;
using Xamarin.Forms;

namespace LorlaNor.Host
{
    public class HostInitializer : IPlatformInitializer
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            var analytics = new AnalyticsService();
            var keyboard = new KeyboardService();
            containerRegistry.RegisterInstance<IFirebaseAnalyticsService>(analytics);
            containerRegistry.RegisterInstance<IKeyboardHelperService>(keyboard);
            DependencyService.RegisterSingleton<IFirebaseAnalyticsService>(analytics);
            DependencyService.RegisterSingleton<IKeyboardHelperService>(keyboard);
        }

        /// <summary>Where the services print; the phone's output once it is started.</summary>
        public static Action<string> Print = line => Console.WriteLine(line);

        class AnalyticsService : IFirebaseAnalyticsService
        {
            public void SendEvent(string eventId) => Print("* analytics: " + eventId);

            public void SendEvent(string eventId, string paramName, string value) => Print("* analytics: " + eventId + " " + paramName + "=" + value);

            public void SendEvent(string eventId, IDictionary<string, string> parameters) =>
                Print("* analytics: " + eventId + " " + string.Join(", ", (parameters ?? new Dictionary<string, string>()).Select(p => p.Key + "=" + p.Value)));
        }

        class KeyboardService : IKeyboardHelperService
        {
            public void HideKeyboard() => Print("* keyboard hidden");
        }
    }
}
