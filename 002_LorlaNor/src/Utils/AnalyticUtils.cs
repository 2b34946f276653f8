/*
 * Forwards analytics events, with or without string properties, to whichever
 * IFirebaseAnalyticsService implementation the Xamarin.Forms DependencyService resolves on each
 * call.
 */
using System.Collections.Generic;
using LorlaNor.DependencyServices;
using Xamarin.Forms;

namespace LorlaNor.Utils
{
    public static class AnalyticUtils
    {
        public static void SendEvent(string eventName)
        {
            DependencyService.Get<IFirebaseAnalyticsService>().SendEvent(eventName);
        }

        public static void SendEvent(string eventName, Dictionary<string, string> properties)
        {
            DependencyService.Get<IFirebaseAnalyticsService>().SendEvent(eventName, properties);
        }
    }
}
