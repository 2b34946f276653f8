/*
 * Reports handled exceptions to App Center Crashes. The fileName overload first records the
 * message, stack trace, a local month-first 24-hour timestamp and the source name as properties.
 * It then passes them to the overload that calls Crashes.TrackError.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;

namespace LorlaNor.Utils
{
    public class CrashUtils
    {
        // send in app center a crash error
        public static void SendCrash(string fileName, Exception exception)
        {
            var properties = new Dictionary<string, string>
            {
                { "Error Name",exception.Message },
                { "Stack Trace", exception.StackTrace},
                { "Time Error Occurred", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") },
                { "View Name Error Occurred In", fileName}
            };
            SendCrash(exception, properties);
        }
        public static void SendCrash(Exception exception, Dictionary<string, string> properties)
        {
            Crashes.TrackError(exception, properties);
        }
    }
}
