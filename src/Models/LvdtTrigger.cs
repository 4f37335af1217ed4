/*
 * A flat, all-string view of one trigger, filled by SetUpdateTriggers with Status "Active" or
 * "Inactive".
 */
using System;

namespace lvdt.Models
{
    [Serializable]
  public class LvdtTrigger
  {
    public string ID { get; set; }
    public string Name { get; set; }
    public string Input { get; set; }
    public string Cancel { get; set; }
    public string Output { get; set; }
    public string Mode { get; set; }
    public string Status { get; set; }
  }
}
