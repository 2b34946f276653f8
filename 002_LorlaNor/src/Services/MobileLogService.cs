/*
 * Forwards telemetry to App Center. The constructor subscribes to an SDK logger's Event, so each
 * reported API call becomes an "API Call" analytics event. The two public methods pass
 * caller-supplied events and exceptions straight on to Analytics and Crashes.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using ONE;
using ONE.Utilities;
using LorlaNor.Services.Interface;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Services
{
    public class MobileLogService : IMobileLogService
    {
        private readonly EventLogger logger;

        public MobileLogService()
        {
            logger = new EventLogger();
            // Without this subscription the handler below is never invoked, and no API-call events
            // reach analytics.
            logger.Event += SdkEventHandler;
        }

        private void SdkEventHandler(object sender, ClientApiLoggerEventArgs e)
        {
            // Tracking runs on a thread-pool task that is not awaited, so the handler returns at
            // once to the SDK code that raised the event.
            Task.Run(() =>
            {
                // Each value carries a text prefix such as "Status code:". Message is cut to at
                // most 124 characters, so a 300-character message is sent as Substring(0, 124).
                Analytics.TrackEvent("API Call", new Dictionary<string, string>()
                {
                    { "HttpStatusCode", $"{"Status code:"} {e.HttpStatusCode}"},
                    { "ElapsedMs", $"{"Milliseconds:"} {e.ElapsedMs}"},
                    { "Module", $"Module: {e.Module}" },
                    { "Message", $"Message: {(e.Message.Length > 124 ? e.Message.Substring(0, 124) : e.Message)}" },
                });
            });
        }


        public void TrackPerformance(string eventName, Dictionary<string, string> parameters)
        {
            Analytics.TrackEvent(eventName, parameters);
        }

        public void TrackError(string fileName, Exception exception)
        {
            // The properties attach the exception message, the stack trace, the local time as
            // MM/dd/yyyy HH:mm:ss and the caller-given file name to the crash report.
            var fileInfo = new Dictionary<string, string>
            {
                { "Error Name", exception.Message },
                { "Stack Trace", exception.StackTrace },
                { "Time Error Occurred", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")},
                { "View Name Error Occurred In", fileName},
            };

            Crashes.TrackError(exception, fileInfo);
        }
    }
}
