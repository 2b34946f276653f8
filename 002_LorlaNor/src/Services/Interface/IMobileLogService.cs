/*
 * Declares logging of performance events with string parameters and of errors tagged with a file
 * name.
 */
using System;
using System.Collections.Generic;

namespace LorlaNor.Services.Interface
{
    public interface IMobileLogService
    {
        void TrackPerformance(string eventName, Dictionary<string, string> parameters);
        void TrackError(string fileName, Exception exception);
    }
}
