// Stand-in for Xamarin.Essentials' MainThread, DeviceDisplay and DeviceInfo (the phone's UI
// thread, screen and identity); the served package throws on this host. MainThread runs on
// Xamarin.Forms' main thread (the host's loop); the host may set the display and device values.
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        // Runs at once when already on the main thread, else queued to it.
        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
        {
            return Device.InvokeOnMainThreadAsync(funcTask);
        }
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height)
        {
            Width = width;
            Height = height;
        }

        // Pixels in the current orientation.
        public double Width { get; }

        public double Height { get; }
    }

    public static class DeviceDisplay
    {
        // A phone held upright.
        public static DisplayInfo MainDisplayInfo { get; set; } = new DisplayInfo(1080, 2340);
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _name;

        private DevicePlatform(string name)
        {
            _name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public static DevicePlatform UWP { get; } = new DevicePlatform("UWP");

        public static DevicePlatform Unknown { get; } = new DevicePlatform("Unknown");

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);

        public bool Equals(DevicePlatform other) => string.Equals(_name, other._name);

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _name?.GetHashCode() ?? 0;

        public override string ToString() => _name ?? string.Empty;
    }

    public static class DeviceInfo
    {
        // The host plays an Android phone.
        public static DevicePlatform Platform { get; set; } = DevicePlatform.Android;

        // This machine stands for the phone: its name and its system.
        public static string Name { get; set; } = Environment.MachineName;

        public static string Model { get; set; } = RuntimeInformation.OSDescription;
    }
}
