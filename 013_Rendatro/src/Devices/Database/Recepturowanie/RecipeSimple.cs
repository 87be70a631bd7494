using System;
using System.ComponentModel;

using Rendatro.Utils;

namespace Rendatro.Devices.Database.Recepturowanie
{
  /// <summary>
  /// Enum okreœlaj¹cy platformy na jakich wykonywane bêd¹ sk³adniki receptury
  /// </summary>
  [TypeConverter(typeof(LocalizedEnumConverter))]
  public enum ESkladnikPlatform : byte
  {
    /// <summary>
    /// Values are zero-based, so Platforma1 is 0 and Platforma4 is 3.
    /// </summary>
    Platforma1 = 0,
    Platforma2,
    Platforma3,
    Platforma4
  }

  /// <summary>
  /// Enum okreœlaj¹cy rodzaj sk³adnika receptury
  /// </summary>
  [TypeConverter(typeof(LocalizedEnumConverter))]
  public enum SkladnikProstyTyp : byte
  {    
    /// <summary>
    /// Only manual dosing is defined; any other byte read into this type has no named member.
    /// </summary>
    DozujRecznie = 0
  }  
}
