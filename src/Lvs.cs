/*
 * Defines a three-state ServiceStatus and a serializable Lvs record holding MAC, IP, base name and
 * two statuses.
 */
using System;

namespace lvdt
{
  [Serializable]
  public enum ServiceStatus
  {
    Stopped,
    Running,
    Connected
  }
}

namespace lvdt.Models
{
  [Serializable]
  public class Lvs
  {
    public string MAC { get; set; }
    public string IP { get; set; }
    public string BaseName { get; set; }
    public ServiceStatus LV { get; set; }
    public ServiceStatus LVSF { get; set; }
  }
}
