/*
 * A serializable file payload of raw bytes and a file name, addressed by MAC.
 */
using System;

namespace lvdt.Models
{
    [Serializable]
  public class LvFile
  {
    public string Mac { get; set; }
    public byte[] FileBytes { get; set; }
    public string Filename { get; set; }

  }
}
