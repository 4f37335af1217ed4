/*
 * A serializable command addressed by MAC, with a command name and string data.
 */
using System;

namespace lvdt.Models
{
    [Serializable]
  public class Command
  {
    public string Mac { get; set; }
    public string Cmd { get; set; }
    public string Data { get; set; }
  }
}
