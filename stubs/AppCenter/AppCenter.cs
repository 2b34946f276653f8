// Stand-in for Microsoft.AppCenter with its Analytics and Crashes services (a cloud analytics
// and crash-report service), which no registry here serves: it records in memory what the app
// reports, once the service is started, instead of sending it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        private static readonly List<Type> StartedServices = new List<Type>();

        public static string AppSecret { get; private set; }

        public static bool Configured => AppSecret != null;

        public static void Start(string appSecret, params Type[] services)
        {
            lock (StartedServices)
            {
                AppSecret = appSecret;
                StartedServices.AddRange(services.Except(StartedServices).ToList());
            }
        }

        public static bool IsStarted(Type service)
        {
            lock (StartedServices)
            {
                return StartedServices.Contains(service);
            }
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        /// <summary>The events tracked since the service started, oldest first.</summary>
        public static readonly List<KeyValuePair<string, IDictionary<string, string>>> Events =
            new List<KeyValuePair<string, IDictionary<string, string>>>();

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Analytics)))
            {
                return;
            }
            lock (Events)
            {
                Events.Add(new KeyValuePair<string, IDictionary<string, string>>(
                    name, properties == null ? null : new Dictionary<string, string>(properties)));
            }
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        /// <summary>The errors tracked since the service started, oldest first.</summary>
        public static readonly List<KeyValuePair<Exception, IDictionary<string, string>>> Errors =
            new List<KeyValuePair<Exception, IDictionary<string, string>>>();

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Crashes)))
            {
                return;
            }
            lock (Errors)
            {
                Errors.Add(new KeyValuePair<Exception, IDictionary<string, string>>(
                    exception, properties == null ? null : new Dictionary<string, string>(properties)));
            }
        }
    }
}
