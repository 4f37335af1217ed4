// Stand-in for an LV device, which is hardware and cannot be had here. It plays one device on
// UDP port 23232 as the program's peer: it answers scans and commands from the state that it
// reads at start from a folder (device.json and the device's files), keeps that state in memory
// and changes it as the commands say; it writes nothing back. It cannot check a licence and
// refuses every one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using lvdt;
using lvdt.Models;
using Newtonsoft.Json;

namespace LvDevice
{
    public class DeviceState
    {
        public string MAC { get; set; }
        public string IP { get; set; }
        public string BaseName { get; set; }
        public string Device { get; set; }
        public string CpuSerial { get; set; }
        public string Mask { get; set; }
        public string Gateway { get; set; }
        public string Dns { get; set; }
        public bool Dhcp { get; set; }
        public string Admin { get; set; }
        public ServiceStatus LV { get; set; }
        public ServiceStatus LVSF { get; set; }
        public List<LvdtGpio> Gpios { get; set; }
        public List<Trigger> Triggers { get; set; }
    }

    public static class Program
    {
        private static readonly string[] FileNames = { "settings.json", "rfid.csv", "extra.csv", "settings.db" };
        private const string LicenseFile = "lv-license.bin";
        private static DeviceState _dev;
        private static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        private static readonly HashSet<string> ActiveTriggers = new HashSet<string>();
        private static NetConfig _pendingNet;
        private static string _passHash;

        public static void Main(string[] args)
        {
            _dev = JsonConvert.DeserializeObject<DeviceState>(File.ReadAllText(Path.Combine(args[0], "device.json")));
            foreach (var name in FileNames)
            {
                Files[name] = File.ReadAllBytes(Path.Combine(args[0], name));
            }

            var udp = new UdpClient { ExclusiveAddressUse = false };
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Any, 23232));
            foreach (var ip in Common.GetInterfacesIpList())
            {
                udp.JoinMulticastGroup(IPAddress.Parse("224.0.0.232"), ip);
            }
            Console.WriteLine("LV device stand-in " + _dev.MAC + " (" + _dev.BaseName + ") listening");

            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                var buffer = udp.Receive(ref from);
                try
                {
                    var reply = Handle(JsonConvert.DeserializeObject<MulticastMessage>(Encoding.UTF8.GetString(buffer)));
                    if (reply == null) continue;
                    var bytes = Common.ObjectToByteArray(reply);
                    udp.Send(bytes, bytes.Length, from);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Bad request from " + from + ": " + ex.Message);
                }
            }
        }

        private static MulticastMessage Handle(MulticastMessage request)
        {
            switch (request.Type)
            {
                case MsgType.Scan:
                    Console.WriteLine("Scan");
                    return new MulticastMessage(MsgType.ResponseScan,
                        new Lvs { MAC = _dev.MAC, IP = _dev.IP, BaseName = _dev.BaseName, LV = _dev.LV, LVSF = _dev.LVSF });
                case MsgType.Command:
                    var cmd = JsonConvert.DeserializeObject<Command>(request.Data.ToString());
                    if (cmd.Mac != _dev.MAC) return null;
                    Console.WriteLine(cmd.Cmd + " " + cmd.Data);
                    return Execute(cmd);
                case MsgType.File:
                    var file = JsonConvert.DeserializeObject<LvFile>(request.Data.ToString());
                    if (file.Mac != _dev.MAC) return null;
                    Console.WriteLine("File " + file.Filename);
                    Files[file.Filename] = file.FileBytes;
                    return null;
                default:
                    return null;
            }
        }

        private static MulticastMessage Execute(Command cmd)
        {
            switch (cmd.Cmd)
            {
                case "GetInfo":
                    break;
                case "StartLv":
                case "RestartLv":
                    _dev.LV = ServiceStatus.Connected;
                    break;
                case "StopLv":
                    _dev.LV = ServiceStatus.Stopped;
                    break;
                case "StartLvsf":
                case "RestartLvsf":
                    _dev.LVSF = ServiceStatus.Running;
                    break;
                case "StopLvsf":
                    _dev.LVSF = ServiceStatus.Stopped;
                    break;
                case "SetNetParams":
                    _pendingNet = JsonConvert.DeserializeObject<NetConfig>(cmd.Data);
                    return null;
                case "Reboot":
                    if (_pendingNet != null)
                    {
                        _dev.IP = _pendingNet.Ip;
                        _dev.Mask = _pendingNet.Mask;
                        _dev.Gateway = _pendingNet.Gateway;
                        _dev.Dns = _pendingNet.Dns;
                        _dev.Dhcp = _pendingNet.Dhcp;
                        _pendingNet = null;
                    }
                    break;
                case "SetLoginPass":
                    var loginPass = cmd.Data.Split('|');
                    _dev.Admin = loginPass[0];
                    _passHash = loginPass[1];
                    return Text("SetLoginPass: OK");
                case "GetGpios":
                    return Text("GPIOs:" + JsonConvert.SerializeObject(_dev.Gpios));
                case "TestGpio":
                    var idOnOff = cmd.Data.Split('|');
                    var pin = _dev.Gpios.Single(g => g.GpioId == idOnOff[0]);
                    if (pin.GpioMode == GpioModes.Out0 || pin.GpioMode == GpioModes.Out1)
                    {
                        pin.GpioMode = idOnOff[1] == "on" ? GpioModes.Out1 : GpioModes.Out0;
                    }
                    return Text("GPIOs:" + JsonConvert.SerializeObject(_dev.Gpios));
                case "GetTriggers":
                    return Text(JsonConvert.SerializeObject(new TriggersToWd
                    {
                        triggers = _dev.Triggers.ToArray(),
                        activeTriggers = ActiveTriggers.ToList()
                    }));
                case "TestTrigger":
                    TestTrigger(cmd.Data.Split('|'));
                    return null;
                case "GetSettingsJson":
                    return SendFile("settings.json");
                case "GetRfidCsv":
                    return SendFile("rfid.csv");
                case "GetExtraCsv":
                    return SendFile("extra.csv");
                case "GetSettingsDb":
                    return SendFile("settings.db");
                default:
                    return null;
            }
            // The service commands and Reboot reply, as GetInfo does, with the device's state.
            return Text(JsonConvert.SerializeObject(Info()));
        }

        /// <summary>
        /// signalValueTrigger is "signal|1-or-0|triggerId". A hold trigger is active while its
        /// input is 1; any other is set by a 1 on its input and cleared by a 1 on its cancel.
        /// </summary>
        private static void TestTrigger(string[] signalValueTrigger)
        {
            var t = _dev.Triggers.Single(e => e.TrigId == signalValueTrigger[2]);
            var signal = signalValueTrigger[0];
            var on = signalValueTrigger[1] == "1";
            if (t.IsHold)
            {
                if (signal == t.TrigInId) SetActive(t.TrigId, on);
                return;
            }
            if (on && signal == t.TrigInId) SetActive(t.TrigId, true);
            if (on && signal == t.TrigCancelId) SetActive(t.TrigId, false);
        }

        private static void SetActive(string trigId, bool active)
        {
            if (active) ActiveTriggers.Add(trigId);
            else ActiveTriggers.Remove(trigId);
        }

        private static DevInfo Info()
        {
            return new DevInfo
            {
                Ip = _dev.IP,
                CpuSerial = _dev.CpuSerial,
                Device = _dev.Device,
                Mask = _dev.Mask,
                Dns = _dev.Dns,
                Gateway = _dev.Gateway,
                Dhcp = _dev.Dhcp,
                Admin = _dev.Admin,
                LvLicStatus = Files.ContainsKey(LicenseFile) ? "Invalid" : "Missing",
                LVStatus = _dev.LV,
                LvsfStatus = _dev.LVSF
            };
        }

        private static MulticastMessage Text(string data)
        {
            return new MulticastMessage(MsgType.ResponseCommand, data);
        }

        private static MulticastMessage SendFile(string filename)
        {
            return new MulticastMessage(MsgType.ResponseFile,
                new LvFile { Mac = _dev.MAC, Filename = filename, FileBytes = Files[filename] });
        }
    }
}
