/*
 * Holds report filter values: 17 yes/no print switches, a time range, a mass range, several
 * numeric ids, two strings and three counters. Write emits them in declaration order and Read
 * consumes them in the same order, carrying the two DateTime values as text. The constructor fills
 * the switches through SetDefaultPrint, and Read fills that existing array in place, so an
 * instance must be constructed before Read is called.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class WeightReportConfig
    {
        public ENoYes[] PrintFilterTable;
        public DateTime StartTime;
        public DateTime Endtime;
        public double MinMass;
        public double MaxMass;
        public uint idTowar;
        public uint idOperator;
        public uint idKontrahent;
        public string NrSerii;
        public string NrPartii;
        public uint idMagazynDoc;
        public uint idMagazynZrd;
        public uint idOpakowanie;
        public ELandrynki KontrolaWyn;
        public int NrPlatformy;
        public int LicznikZ;
        public int LicznikGlobalny;
        public uint idSamochod;
        /// <summary>
        /// The olej argument is unused. Both times start at the current local time, NrPlatformy and
        /// the counters start at 1, ids and masses start at 0, and the strings start empty so Write
        /// does not throw on them.
        /// </summary>
        public WeightReportConfig(int olej)
        {
            StartTime = DateTime.Now;
            Endtime = DateTime.Now;
            idTowar = 0;
            MinMass = 0.0;
            MaxMass = 0.0;
            idOperator = 0;
            idKontrahent = 0;
            NrSerii = "";
            NrPartii = "";
            idMagazynDoc = 0;
            idMagazynZrd = 0;
            idOpakowanie = 0;
            KontrolaWyn = ELandrynki.None;
            PrintFilterTable = new ENoYes[17];
            NrPlatformy = 1;
            LicznikZ = 1;
            LicznikGlobalny = 1;
            idSamochod = 0;
            SetDefaultPrint();
        }
        public void Read(BinaryReader r, int version)
        {
            // Reads exactly 17 bytes into slots 0 to 16, which requires an array of at least 17
            // entries, as the constructor provides.
            for (int a = 0; a < 17; a++)
                PrintFilterTable[a] = (ENoYes)r.ReadByte();
            // Each time is stored as the text from DateTime.ToString() and parsed back by
            // Convert.ToDateTime, both using the current culture's format. That default text has
            // no fractional seconds, so 10:15:30.750 reloads as 10:15:30.
            StartTime = Convert.ToDateTime(r.ReadString());
            Endtime = Convert.ToDateTime(r.ReadString());
            // Masses are 8-byte doubles, the ids are 4-byte unsigned integers, and NrPlatformy and
            // the two counters are signed Int32 values.
            MinMass = r.ReadDouble();
            MaxMass = r.ReadDouble();
            idTowar = r.ReadUInt32();
            idOperator = r.ReadUInt32();
            idKontrahent = r.ReadUInt32();
            NrSerii = r.ReadString();
            NrPartii = r.ReadString();
            idMagazynDoc = r.ReadUInt32();
            idMagazynZrd = r.ReadUInt32();
            idOpakowanie = r.ReadUInt32();
            KontrolaWyn = (ELandrynki)r.ReadByte();
            NrPlatformy = r.ReadInt32();
            LicznikZ = r.ReadInt32();
            LicznikGlobalny = r.ReadInt32();
            idSamochod = r.ReadUInt32();
        }
        public void Write(BinaryWriter w)
        {
            for (int a = 0; a < 17; a++)
                w.Write((byte)PrintFilterTable[a]);
            w.Write(StartTime.ToString());
            w.Write(Endtime.ToString());
            w.Write((Double) MinMass);
            w.Write((Double)MaxMass);
            w.Write(idTowar);
            w.Write(idOperator);
            w.Write(idKontrahent);
            w.Write(NrSerii);
            w.Write(NrPartii);
            w.Write(idMagazynDoc);
            w.Write(idMagazynZrd);
            w.Write(idOpakowanie);
            w.Write((byte)KontrolaWyn);
            w.Write(NrPlatformy);
            w.Write(LicznikZ);
            w.Write(LicznikGlobalny);
            w.Write(idSamochod);
        }
        /// <summary>
        /// Sets all 17 print switches to No. The constructor calls it, and it can be called again
        /// later to clear a loaded selection.
        /// </summary>
        public void SetDefaultPrint()
        {
            for (int a = 0; a < 17; a++)
            {
                PrintFilterTable[a] = ENoYes.No;
            }
        }
    }
}
