// Stand-in for Xamarin.Essentials' Permissions and Geolocation (the phone's permission prompts
// and its GPS); the served package throws on this host. Permissions are granted; the position
// is Geolocation.Position, which the host and tests set (null: the GPS has no fix).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted,
    }

    public static class Permissions
    {
        public abstract class BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return Task.FromResult(PermissionStatus.Granted);
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return Task.FromResult(PermissionStatus.Granted);
        }
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public enum GeolocationAccuracy
    {
        Default,
        Lowest,
        Low,
        Medium,
        High,
        Best,
    }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; set; }

        public TimeSpan Timeout { get; set; }
    }

    public static class Geolocation
    {
        public static Location Position { get; set; }

        // A copy of Position, or null when there is no fix; a cancelled token cancels the task.
        public static Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
        {
            if (cancelToken.IsCancellationRequested)
            {
                return Task.FromCanceled<Location>(cancelToken);
            }
            var position = Position;
            return Task.FromResult(position == null ? null : new Location(position.Latitude, position.Longitude));
        }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message) : base(message)
        {
        }
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException(string message) : base(message)
        {
        }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message)
        {
        }
    }
}
