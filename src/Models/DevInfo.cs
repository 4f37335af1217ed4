using System;

namespace lvdt.Models
{
    /// <summary>
    /// Reply to GetInfo and to the service and reboot commands: the device's current state.
    /// </summary>
    [Serializable]
  public class DevInfo
  {
    public string Ip { get; set; }
    public string CpuSerial { get; set; }
    public string Device { get; set; }
    public string Mask { get; set; }
    public string Dns { get; set; }
    public string Gateway { get; set; }
    public bool Dhcp { get; set; }
    public string Admin { get; set; }
    public string LvLicStatus { get; set; }
    public ServiceStatus LVStatus { get; set; }
    public ServiceStatus LvsfStatus { get; set; }
  }
}
