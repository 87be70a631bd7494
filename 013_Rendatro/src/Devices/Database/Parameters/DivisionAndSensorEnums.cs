/*
 * Byte-sized codes for MinRefMass and SensorState, plus a zero-based int enum.
 */
namespace Rendatro.Devices.Database.Parameters
{
	public enum MinRefMass : byte
  {
    Div1 = 0x00,
    Div2 = 0x01,
    Div5 = 0x02,
    Div10 = 0x03
  }

  public enum SensorState : byte
  {
    None = 0x00,
    SaveOnly = 0x01,
    AlertsSource = 0x02
  }

  public enum e_dzialka_d
  {
    DZIALKA_D1 = 0,
    DZIALKA_D2,
    DZIALKA_D3,
    /// <summary>
    /// Implicitly 3, one past DZIALKA_D3.
    /// </summary>
    DZIALKA_END
  }
}
