/*
 * Wraps a payload in a typed message for Multicast; Work sends Scan with no data, Command with a
 * Command, and File with an LvFile.
 */
using System;

namespace lvdt
{
    [Serializable]
    public enum MsgType
  {
    Scan,
    ResponseScan,
    Command,
    ResponseCommand,
    File,
    ResponseFile,
  }
}

namespace lvdt.Models
{
  [Serializable]
  public class MulticastMessage
  {
    public MsgType Type { get; set; }
    public Object Data { get; set; }

    public MulticastMessage(MsgType type, Object data = null)
    {
      this.Data = data;
      this.Type = type;
    }
  }
}
