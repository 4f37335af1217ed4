/*
 * Static helpers: collecting the machine's IPv4 unicast addresses, deriving a password hash
 * string, and serializing objects to UTF-8 JSON bytes. The hash helper reuses one MD5 and one SHA1
 * instance across calls.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace lvdt {
    public static class Common {
        private static readonly MD5 Md5 = MD5.Create();
        private static readonly SHA1 Sha1 = SHA1.Create();

        public static List<IPAddress> GetInterfacesIpList() {
            var ipAddressList = new List<IPAddress>();
            NetworkInterface[] netInterfacesList = NetworkInterface.GetAllNetworkInterfaces();
            for (var i = 0; i < netInterfacesList.Length; i++) {
                for (var j = 0; j < netInterfacesList[i].GetIPProperties().UnicastAddresses.Count; j++) {
                    IPAddress ipAddress = netInterfacesList[i].GetIPProperties().UnicastAddresses[j].Address;
                    if (!ipAddress.ToString().Contains(":")) {
                        ipAddressList.Add(ipAddress);
                    }
                }
            }
            return ipAddressList;
        }

        public static string GetPassHash(string str) {
            // MD5 of the input bytes is hashed again with SHA1, giving 20 bytes that Base64 turns
            // into 28 characters ending in one '='; '+' and '=' then become '_'.
            return Convert.ToBase64String(Sha1.ComputeHash(Md5.ComputeHash(Encoding.Default.GetBytes(str))))
                .Replace("+", "_").Replace("=", "_");
        }

        public static byte[] ObjectToByteArray(object obj) {
            try {
                return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj));
            } catch (Exception) {
                // Successful JSON output is never empty, even "null" for a null object, so a
                // zero-length array marks a failure.
                return new byte[] { };
            }
        }
    }
}
