/*
 * Holds float and Double numbers, a string and a few enum flags, and moves them through a binary
 * stream in one fixed order shared by Read and Write. Each value keeps its binary width: float
 * fields take 4 bytes, Double fields take 8, enums take one byte each, and the string uses
 * BinaryWriter's length-prefixed encoding.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class GestoscConfig
    {
        public EFluid fluid;
        public float temperature;
        public float gestoscCieczy;
        public float objetoscNurnika;
        public Double MasaWzorcaSt;
        public Double MasaWzorcaAlu;
        public float GestoscWzorcaSt;
        public float GestoscWzorcaAlu;
        public string WzorzecWydrukuGestosci;
        public ENoYes PytajONrProbki;
        public Double MasaPiknometru;
        public Single ObjetoscPiknometru;
        public EDensityUnit unit;

        /// <summary>
        /// The olej argument is unused. MasaWzorcaSt, MasaWzorcaAlu and MasaPiknometru are Double
        /// but are assigned float literals such as 5.0f, which widen exactly for these values.
        /// </summary>
        public GestoscConfig(int olej)
        {
            GestoscWzorcaSt = 8.0f;
            GestoscWzorcaAlu = 2.7f;
            fluid = EFluid.WATER;
            temperature = 22.0f;
            MasaWzorcaSt = 5.0f;
            MasaWzorcaAlu = 5.0f;
            objetoscNurnika = 2.0f;
            gestoscCieczy = 1.0f;
            WzorzecWydrukuGestosci = "\\default";
            PytajONrProbki = ENoYes.No;
            MasaPiknometru = 0.0f;
            ObjetoscPiknometru = 50.0f;
            unit = EDensityUnit.GNaCm3;
        }
        /// <summary>
        /// Read layout is one byte, three singles, two doubles, two singles, the string, one byte,
        /// one double, one single and one byte. That is 51 fixed bytes plus the string's prefix and
        /// characters; version is not consulted.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            fluid = (EFluid)r.ReadByte();
            temperature = r.ReadSingle();
            gestoscCieczy = r.ReadSingle();
            objetoscNurnika = r.ReadSingle();
            // The two masses here and MasaPiknometru are read with ReadDouble, taking 8 bytes
            // each. Reading any of them as a single would shift every later field.
            MasaWzorcaSt = r.ReadDouble();
            MasaWzorcaAlu = r.ReadDouble();
            GestoscWzorcaSt = r.ReadSingle();
            GestoscWzorcaAlu = r.ReadSingle();
            WzorzecWydrukuGestosci = r.ReadString();
            PytajONrProbki = (ENoYes)r.ReadByte();
            MasaPiknometru = r.ReadDouble();
            ObjetoscPiknometru = r.ReadSingle();
            unit = (EDensityUnit)r.ReadByte();
        }

        /// <summary>
        /// BinaryWriter.Write throws ArgumentNullException for a null string, so
        /// WzorzecWydrukuGestosci must be non-null when Write is called; Read always leaves it
        /// non-null.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)fluid);
            w.Write(temperature);
            w.Write(gestoscCieczy);
            w.Write(objetoscNurnika);
            w.Write(MasaWzorcaSt);
            w.Write(MasaWzorcaAlu);
            w.Write(GestoscWzorcaSt);
            w.Write(GestoscWzorcaAlu);
            w.Write(WzorzecWydrukuGestosci);
            w.Write((byte)PytajONrProbki);
            w.Write(MasaPiknometru);
            w.Write(ObjetoscPiknometru);
            w.Write((byte)unit);
        }
    }
}
