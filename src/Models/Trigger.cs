/*
 * Holds one trigger's ids, mode and timing as strings, plus two derived flags and runtime state
 * fields.
 */
using System;

namespace lvdt.Models
{
  public class Trigger
  {
    public string TrigId { get; set; }
    public string TrigName { get; set; }
    public string TrigInId { get; set; }
    public string TrigDuration { get; set; }
    public string[] TrigOutId { get; set; }
    public string TrigOutGroupId { get; set; }
    public string TrigCancelId { get; set; }
    public string TrigTypeId { get; set; }
    public string TrigMode { get; set; }
    /// <summary>
    /// Compares invariant-culture, ignoring case, so "a1" equals "A1"; a null TrigInId throws here.
    /// </summary>
    public bool IsEqualInputs => TrigInId.Equals(TrigCancelId, StringComparison.InvariantCultureIgnoreCase);
    /// <summary>
    /// True only for mode "HLD" in any case with matching input and cancel ids, e.g. "hld" with
    /// both ids "3".
    /// </summary>
    public bool IsHold => TrigMode.Equals("HLD", StringComparison.InvariantCultureIgnoreCase) && IsEqualInputs;
    public DateTime LastChangeTime { get; set; }
    public bool IsPulseActive { get; set; }
    public bool IsAlarmActive { get; set; }
  }
}
