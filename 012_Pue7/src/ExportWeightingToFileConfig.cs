/*
 * Two persisted settings structs with hand-written binary serialisation.
 * ExportWeightingToFileConfig keeps an automatic-export switch and 21 export flags, stored in two
 * separate blocks. WeightReportConfig keeps the print filter flags and the filter criteria for a
 * weighing report. Each Read must consume fields in exactly the order its Write emits them, since
 * the stream carries no field names or counts.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Pue7.DataBase;

namespace Pue7
{
  public struct ExportWeightingToFileConfig
    {
        public ENoYes Automat;
        /// <summary>
        /// One flag per export item in 21 slots. The int constructor allocates the array; a
        /// default-initialised struct leaves it null, and Read, Read1 and SetDefaultExport then
        /// throw NullReferenceException.
        /// </summary>
        public ENoYes[] ToExport;
        
        public ExportWeightingToFileConfig(int olej)
        {
            Automat = ENoYes.No;
            ToExport = new ENoYes[21];
            SetDefaultExport();
        }

        /// <summary>
        /// Reads one byte for Automat and then 20 bytes for slots 0 to 19; slot 20 comes from Read1
        /// in its own block.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Automat = (ENoYes)r.ReadByte();
            for (int a = 0; a < 20; a++)
            {
                ToExport[a] = (ENoYes)r.ReadByte();
            }
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Automat);
            for (int a = 0; a < 20; a++)
                w.Write((byte)ToExport[a]);
        }


        /// <summary>
        /// Reads the single byte for slot 20, so it must be called at the stream position where
        /// Write1 wrote it.
        /// </summary>
        public void Read1(BinaryReader r, int version)
        {

            ToExport[20] = (ENoYes)r.ReadByte();

        }

        public void Write1(BinaryWriter w)
        {

            w.Write((byte)ToExport[20]);
        }

        public void SetDefaultExport()
        {
            for (int a = 0; a < 21; a++)
                ToExport[a] = ENoYes.Yes;
        }
    }


    public struct WeightReportConfig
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
        public WeightReportConfig(int olej)
        {
            // Holds 17 print filter flags, all set to No by default through SetDefaultPrint.
            PrintFilterTable = new ENoYes[17];
           
            StartTime = System.DateTime.Now;

            Endtime = System.DateTime.Now;
            idTowar = 0;
            MinMass = 0;
            MaxMass = 0;
            idOperator = 0;
            idKontrahent = 0;
            NrSerii = "";
            NrPartii = "";
            idMagazynDoc = 0;
            idMagazynZrd = 0;
            idOpakowanie = 0;
            KontrolaWyn = ELandrynki.None;
            // The platform number and both counters start at 1, while every id starts at 0.
            NrPlatformy = 1;
            LicznikZ = 1;
            LicznikGlobalny = 1;
            idSamochod = 0;
            SetDefaultPrint();
        }


        public void Read(BinaryReader r, int version)
        {
            for (int a = 0; a < 17; a++)
            {
                PrintFilterTable[a] = (ENoYes)r.ReadByte();
            }
            // Dates are stored as the text that DateTime.ToString produced and are parsed back
            // with Convert.ToDateTime, both under the current culture settings.
            StartTime = Convert.ToDateTime(r.ReadString());
            Endtime = Convert.ToDateTime(r.ReadString());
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

        /// <summary>
        /// Writes 17 flag bytes, two length-prefixed date strings and two doubles, then ids,
        /// strings and counters, in the same order Read expects.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            for (int a = 0; a < 17; a++)
            {
                w.Write((byte)PrintFilterTable[a]);
            }
            w.Write(StartTime.ToString());
            w.Write(Endtime.ToString());
            w.Write(MinMass);
            w.Write(MaxMass);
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

        public void SetDefaultPrint()
        {
            for (int a = 0; a < 17; a++)
            {
                PrintFilterTable[a] = ENoYes.No;
            }
        }
    }
}
