using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Utilities
{
    public static class NetworkUtils
    {
        public static string DecodeUrlString(string url)
        {
            return url == null ? null : Uri.UnescapeDataString(url);
        }

        /// <summary>
        /// The address this machine is reached at: its first IPv4 address that is not a loopback
        /// one, else the loopback address. No outside service is asked.
        /// </summary>
        public static string GetPublicIp()
        {
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName())
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
            return (address ?? IPAddress.Loopback).ToString();
        }
    }
}
