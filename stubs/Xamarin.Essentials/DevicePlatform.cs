// Stand-in for Xamarin.Essentials DevicePlatform (package not used off the phone).
using System;

namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _name;

        private DevicePlatform(string name)
        {
            _name = name;
        }

        #region -- Public properties --

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public static DevicePlatform Unknown { get; } = new DevicePlatform("Unknown");

        #endregion

        #region -- Public methods --

        /// <summary>
        /// A default value, whose name is null, equals Unknown here, while in Xamarin.Essentials a
        /// null name matches no named platform.
        /// </summary>
        public bool Equals(DevicePlatform other) => string.Equals(_name ?? "Unknown", other._name ?? "Unknown", StringComparison.Ordinal);

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => (_name ?? "Unknown").GetHashCode();

        public override string ToString() => _name ?? "Unknown";

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);

        #endregion
    }
}
