/*
 * Pairs a trigger array with the ids of the active ones, as read by SetUpdateTriggers.
 */
using System.Collections.Generic;

namespace lvdt.Models
{
  public class TriggersToWd
  {
    public Trigger[] triggers { get; set; }
    public List<string> activeTriggers { get; set; }
  }
}
