/*
 * Tracks the state of a location lookup: still detecting, detected, or failed.
 */
namespace LorlaNor.Enums
{
    public enum GeoLocationDetectionStatus
    {
        Detecting,
        Detected,
        Error
    }
}
