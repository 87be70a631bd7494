/*
 * SkladnikTyp kinds stored as bytes, with LocalizedEnumConverter attached as the type converter
 * for string conversion.
 */
using Rendatro.Utils;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Rendatro.Devices.Database.Recipe
{
  [TypeConverter(typeof(LocalizedEnumConverter))]
 
  public enum SkladnikTyp : byte
	{
		DozujRecznie = 0,
    DozujAuto,
    Wyjscia,
    Opoznienie,
    ActionZeroing,
    ActionTarring,
    ActionSetTare,
    WarunekMasy,
    WarunekWejsc,
    PodajMase,
    PodajLiczbePorcji,
    UstawFlagi,
    WarunekFlag,
    /// <summary>
    /// Implicitly 13; inserting a member above shifts every later value.
    /// </summary>
    DozujGrawit,
	}

 
}
