/*
 * Declares an analytics sink with three SendEvent overloads: an event id alone, one named
 * parameter, or a dictionary of string parameters.
 */
using System.Collections.Generic;

namespace LorlaNor.DependencyServices
{
    public interface IFirebaseAnalyticsService
    {
        void SendEvent(string eventId);
        void SendEvent(string eventId, string paramName, string value);
        void SendEvent(string eventId, IDictionary<string, string> parameters);
    }
}
