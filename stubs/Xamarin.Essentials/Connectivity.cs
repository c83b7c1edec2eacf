// Stand-in for Xamarin.Essentials Connectivity (package not used off the phone): read from this machine's network interfaces.
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        #region -- Fields --

        private static readonly object _lock = new object();
        private static EventHandler<ConnectivityChangedEventArgs> _connectivityChanged;
        private static NetworkAccess _lastAccess;

        #endregion

        #region -- Public properties --

        /// <summary>
        /// Internet when an interface other than loopback is up and has a gateway, Local when
        /// interfaces are up but none leads out, None otherwise.
        /// </summary>
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var interfaces = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(i => i.OperationalStatus == OperationalStatus.Up
                                || i.NetworkInterfaceType == NetworkInterfaceType.Loopback && i.OperationalStatus != OperationalStatus.Down)
                    .ToList();
                if (interfaces.Any(i => i.NetworkInterfaceType != NetworkInterfaceType.Loopback
                                        && i.GetIPProperties().GatewayAddresses.Any()))
                {
                    return NetworkAccess.Internet;
                }

                return interfaces.Any() ? NetworkAccess.Local : NetworkAccess.None;
            }
        }

        #endregion

        #region -- Events --

        /// <summary>
        /// Raised when the machine's addresses or availability change and NetworkAccess differs
        /// from the last value seen.
        /// </summary>
        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add
            {
                lock (_lock)
                {
                    if (_connectivityChanged == null)
                    {
                        _lastAccess = NetworkAccess;
                        NetworkChange.NetworkAddressChanged += OnNetworkChanged;
                        NetworkChange.NetworkAvailabilityChanged += OnNetworkChanged;
                    }

                    _connectivityChanged += value;
                }
            }
            remove
            {
                lock (_lock)
                {
                    _connectivityChanged -= value;
                    if (_connectivityChanged == null)
                    {
                        NetworkChange.NetworkAddressChanged -= OnNetworkChanged;
                        NetworkChange.NetworkAvailabilityChanged -= OnNetworkChanged;
                    }
                }
            }
        }

        #endregion

        #region -- Private helpers --

        private static void OnNetworkChanged(object sender, EventArgs e)
        {
            EventHandler<ConnectivityChangedEventArgs> handler;
            NetworkAccess access;
            lock (_lock)
            {
                access = NetworkAccess;
                // Only a change of NetworkAccess is reported, while Xamarin.Essentials also raises
                // the event when the connection profiles change and access does not.
                if (access == _lastAccess)
                {
                    return;
                }

                _lastAccess = access;
                handler = _connectivityChanged;
            }

            // Handlers run on the thread that raised NetworkChange's event, while
            // Xamarin.Essentials raises ConnectivityChanged on the main thread.
            handler?.Invoke(null, new ConnectivityChangedEventArgs(access));
        }

        #endregion
    }
}
