/*
 * Describes a GPIO by id, name and description, with one of five GpioModes.
 */
namespace lvdt.Models
{
  public enum GpioModes
  {
    Disabled,
    Out1,
    Out0,
    In01,
    In10
  }

  public class LvdtGpio
  {
    public string GpioId { get; set; }
    public string GpioName { get; set; }
    public string GpioDesc { get; set; }
    public GpioModes GpioMode { get; set; }
  }
}
