using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using lvdt.Models;
using Newtonsoft.Json;

namespace lvdt
{
    public static class Multicast
    {
        private static readonly IPAddress MulticastIPaddress = IPAddress.Parse("224.0.0.232");
        private const int Port = 23232;
        private static List<MulticastUdpClient> mucsList = new List<MulticastUdpClient>();

        public static void StartUdpClients()
        {
            // Old clients are disposed first, so calling this again rebuilds the set without
            // leaving sockets bound.
            ClearClients();
            var ipList = Common.GetInterfacesIpList();
            foreach (var ipAddress in ipList)
            {
                var client = new MulticastUdpClient(MulticastIPaddress, Port, ipAddress);
                client.UdpMessageReceived += OnMessageReceived;
                mucsList.Add(client);
            }
        }

        private static void ClearClients()
        {
            foreach (var client in mucsList)
            {
                client.Dispose();
            }
            mucsList.Clear();
        }


        public static void SendMessage(MulticastMessage multicastMessage)
        {
            try
            {
                // The message is serialized once, and the same bytes go through every client.
                var b = Common.ObjectToByteArray(multicastMessage);
                mucsList.ForEach(e =>
                {
                    // A client that cannot send, such as one whose setup failed, does not stop the others.
                    try
                    {
                        e.SendMulticast(b);
                    }
                    catch
                    {
                        //nothing important
                    }
                });
            }
            catch
            {
                //nothing important
            }
        }
        public class MulticastUdpClient : IDisposable
        {
            private readonly UdpClient _udpclient;
            private readonly IPEndPoint _remoteEndPoint;
            /// <summary>
            /// Without a given local address, the socket binds and joins the group on any
            /// interface.
            /// </summary>
            private readonly IPAddress _localIp = IPAddress.Any;

            public MulticastUdpClient(IPAddress multicastIPaddress, int port, IPAddress localIp = null)
            {
                try
                {
                    if (localIp != null)
                    {
                        _localIp = localIp;
                    }

                    _remoteEndPoint = new IPEndPoint(multicastIPaddress, port);
                    var localEp = new IPEndPoint(_localIp, port);
                    _udpclient = new UdpClient
                    {
                        ExclusiveAddressUse = false
                    };
                    // Address reuse lets all the clients, one per interface, bind the same port
                    // without the second bind failing.
                    _udpclient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    _udpclient.ExclusiveAddressUse = false;
                    _udpclient.Client.Bind(localEp);
                    // Joining with the local address picks the interface on which the group's
                    // traffic is received.
                    _udpclient.JoinMulticastGroup(multicastIPaddress, _localIp);
                    _udpclient.BeginReceive(ReceivedCallback, null);
                }
                catch
                {
                    //nothing important
                }
            }

            public void SendMulticast(byte[] bufferToSend)
            {
                _udpclient.Send(bufferToSend, bufferToSend.Length, _remoteEndPoint);
            }

            private void ReceivedCallback(IAsyncResult ar)
            {
                // Once the client is disposed, EndReceive throws, and this catch ends the client's
                // chain of receives.
                try
                {
                    // The placeholder endpoint is overwritten by EndReceive with the sender's
                    // address.
                    var remEp = new IPEndPoint(0, 0);
                    var buff = _udpclient.EndReceive(ar, ref remEp);
                    try
                    {
                        UdpMessageReceived?.Invoke(this, new UdpMessageReceivedEventArgs { Buffer = buff });
                    }
                    catch
                    {
                        // A datagram that is no message is dropped; the client goes on listening.
                    }
                    // The next receive starts only after the handlers are done, so each client
                    // handles one datagram at a time.
                    _udpclient.BeginReceive(ReceivedCallback, null);
                }
                catch
                {
                    //nothing important
                }
            }

            public class UdpMessageReceivedEventArgs : EventArgs
            {
                public byte[] Buffer { get; set; }
            }

            public event EventHandler<UdpMessageReceivedEventArgs> UdpMessageReceived;

            public void Dispose()
            {
                // The null check covers a constructor that failed before the socket was created.
                _udpclient?.Dispose();
            }
        }

        private static void OnMessageReceived(object sender, MulticastUdpClient.UdpMessageReceivedEventArgs e)
        {
            // Runs on the socket's callback thread. A datagram that does not hold a
            // MulticastMessage in JSON throws back into ReceivedCallback.
            var msgString = Encoding.UTF8.GetString(e.Buffer);
            var mm = JsonConvert.DeserializeObject<MulticastMessage>(msgString);
            MessageParser.ParseMessage(mm);
        }
    }
}
