using System;

namespace lvdt.Models
{
    /// <summary>
    /// Data of SetNetParams; the device applies it after a reboot.
    /// </summary>
    [Serializable]
  public class NetConfig
  {
    public string Ip { get; set; }
    public string Gateway { get; set; }
    public string Dns { get; set; }
    public string Mask { get; set; }
    public bool Dhcp { get; set; }
  }
}
