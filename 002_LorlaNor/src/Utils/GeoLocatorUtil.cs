/*
 * Wraps the Xamarin.Essentials location permission and one-shot location calls.
 * CheckLocationPermissionAsync reads the when-in-use permission and prompts for it when allowed.
 * GetCurrentLocationAsync starts a best-accuracy request with a 20-second timeout and keeps its
 * CancellationTokenSource in a static field, which StopCapturingLocation cancels. CurrentLocation
 * starts a lookup as soon as it is created, then records Detecting, Detected or Error, plus a
 * message, as the task finishes, so callers can poll its state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using LorlaNor.Enums;
using Xamarin.Essentials;

namespace LorlaNor.Utils
{
    public static class GeoLocatorUtil
    {
        /// <summary>
        /// Shared by all calls. Each new request replaces it, so only the latest lookup can be
        /// cancelled.
        /// </summary>
        private static CancellationTokenSource cts;

        public static async Task<bool> CheckLocationPermissionAsync()
        {
            try
            {
                var permissionsStatus = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                if (permissionsStatus == PermissionStatus.Granted)
                {
                    return true;
                }
                else if (permissionsStatus == PermissionStatus.Denied && DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    return false;
                }

                // An Unknown status, or Denied outside iOS, leads to a permission prompt. Every other
                // non-granted status returns false.
                if (permissionsStatus == PermissionStatus.Unknown || permissionsStatus == PermissionStatus.Denied)
                {
                    permissionsStatus = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                }

                if (permissionsStatus == PermissionStatus.Granted)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Any failure while checking or requesting is reported and treated as no
                // permission.
                CrashUtils.SendCrash(nameof(GeoLocatorUtil), ex);
                return false;
            }
        }

        /// <summary>
        /// The try covers only starting the request and returning its task. Failures that happen
        /// later surface to whoever awaits the task, not to these catch blocks. When a catch block
        /// does run, null is returned in place of a task.
        /// </summary>
        public static Task<Location> GetCurrentLocationAsync()
        {
            try
            {
                var request = new GeolocationRequest(GeolocationAccuracy.Best, TimeSpan.FromSeconds(20));
                cts = new CancellationTokenSource();
                return Geolocation.GetLocationAsync(request, cts.Token);
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                // Handle not supported on device exception
                CrashUtils.SendCrash(nameof(GeoLocatorUtil), fnsEx);
            }
            catch (FeatureNotEnabledException fneEx)
            {
                // Handle not enabled on device exception
                CrashUtils.SendCrash(nameof(GeoLocatorUtil), fneEx);
            }
            catch (PermissionException pEx)
            {
                // Handle permission exception
                AnalyticUtils.SendEvent("Location_permission_denied");
            }
            catch (Exception ex)
            {
                // Unable to get location
                CrashUtils.SendCrash(nameof(GeoLocatorUtil), ex);
            }
            return null;
        }

        /// <summary>
        /// Cancels only the most recent request's token. Calling it before any request, or a second
        /// time, does nothing.
        /// </summary>
        public static void StopCapturingLocation()
        {
            if (cts != null && !cts.IsCancellationRequested)
            {
                cts.Cancel();
            }
        }

        /// <summary>
        /// Returns at once with detection already started, so callers check the instance's state
        /// methods afterwards.
        /// </summary>
        public static CurrentLocation RequestCurrentLocation()
        {
            return CurrentLocation.NewInstance();
        }
    }

    /// <summary>
    /// Holds the progress of one location lookup. The completion callbacks write the fields, and
    /// the getters and Is* methods read them.
    /// </summary>
    public class CurrentLocation
    {
        private GeoLocationDetectionStatus _status;
        private Location _location;
        private string _errorMessage;

        public GeoLocationDetectionStatus Status
        {
            get { return _status; }
        }

        public Location Location
        {
            get { return _location; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
        }

        /// <summary>
        /// Private, so instances come only from NewInstance, which starts detection right away.
        /// </summary>
        private CurrentLocation() { }

        private void StartDetecting()
        {
            try
            {
                // Set before the lookup starts, so a caller polling right after creation sees it
                // in progress.
                _status = GeoLocationDetectionStatus.Detecting;

                var locationTask = GeoLocatorUtil.GetCurrentLocationAsync();
                // The first callback handles a lookup that finished, and the second one that
                // failed. A finished lookup with a null location is still recorded as an error.
                locationTask.Await((Location location) =>
                {
                    if (location != null)
                    {
                        _location = location;
                        _status = GeoLocationDetectionStatus.Detected;
                    }
                    else
                    {
                        _status = GeoLocationDetectionStatus.Error;
                        _errorMessage = "Location not detected";
                    }
                }, (Exception e) =>
                {
                    _status = GeoLocationDetectionStatus.Error;
                    _errorMessage = e.Message;
                });
            }
            catch (Exception e)
            {
                // Anything thrown while starting the lookup also ends in Error, with that
                // exception's message.
                _status = GeoLocationDetectionStatus.Error;
                _errorMessage = e.Message;
            }
        }

        public static CurrentLocation NewInstance()
        {
            CurrentLocation currentLocation = new CurrentLocation();
            currentLocation.StartDetecting();
            return currentLocation;
        }

        /// <summary>
        /// Every path in StartDetecting sets one of the three statuses, so after NewInstance
        /// exactly one of these checks is true.
        /// </summary>
        public bool IsDetecting()
        {
            return (_status == GeoLocationDetectionStatus.Detecting);
        }

        public bool IsDetected()
        {
            return (_status == GeoLocationDetectionStatus.Detected);
        }

        public bool IsError()
        {
            return (_status == GeoLocationDetectionStatus.Error);
        }
    }
}
