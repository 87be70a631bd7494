/*
 * Keeps a set of report settings as entries of the ModuleParameters indexer, each keyed by its own
 * property name: a 17-entry bool table, start and end times, a mass range, several uint ids, two
 * text fields, an ELandrynki value and three int counters. The constructor fills in defaults with
 * ReportChanging off and then clears Modyfied. Serialize and Deserialize carry the values through
 * a BinaryWriter and BinaryReader in one fixed field order, which both methods must share. Every
 * property is XmlIgnore, so XmlSerializer skips all of them.
 */
using Display.Model;
using MiroVex.Static;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace Display.PUEHY
{
    public class PUEHY_WeightingReportConfig : ModuleParameters
    {
        /// <summary>
        /// The defaults are all 17 flags false, zero ids and masses, empty text, ELandrynki.None,
        /// and counters starting at 1. ReportChanging is off during the assignments and back on at
        /// the end. Modyfied is cleared last, so a new object starts with Modyfied false.
        /// </summary>
        public PUEHY_WeightingReportConfig(EModuleName name = EModuleName.PUE7, string version = "") : base(name, version)
        {
            ReportChanging = false;
            // Serialize and Deserialize index entries 0 to 16, so the table must keep at least 17
            // entries. A shorter list set through the property makes both of them throw
            // ArgumentOutOfRangeException.
            PrintFilterTable = new BindingList<bool>();
            for (int i = 0; i < 17; ++i)
                PrintFilterTable.Add(false);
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
            NrPlatformy = 1;
            LicznikZ = 1;
            LicznikGlobalny = 1;
            idSamochod = 0;
            ReportChanging = true;
            Modyfied = false;
        }
        [XmlIgnore]
        public BindingList<bool> PrintFilterTable
        {
            // Each getter looks up the entry by the name taken from the lambda and unboxes its
            // Value. Unboxing needs the exact stored type, which the typed setters and the
            // constructor defaults provide.
            get { return (BindingList<bool>)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.PrintFilterTable)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.PrintFilterTable)].Value = value; }
        }

        [XmlIgnore]
        public DateTime StartTime
        {
            get { return (DateTime)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.StartTime)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.StartTime)].Value = (DateTime)value; }
        }

        [XmlIgnore]
        public DateTime Endtime
        {
            get { return (DateTime)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.Endtime)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.Endtime)].Value = (DateTime)value; }
        }

        [XmlIgnore]
        public double MinMass
        {
            get { return (double)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.MinMass)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.MinMass)].Value = (double)value; }
        }

        [XmlIgnore]
        public double MaxMass
        {
            get { return (double)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.MaxMass)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.MaxMass)].Value = (double)value; }
        }

        [XmlIgnore]
        public uint idTowar
        {
            get { return (uint)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idTowar)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idTowar)].Value = (uint)value; }
        }

        [XmlIgnore]
        public uint idOperator
        {
            get { return (uint)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idOperator)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idOperator)].Value = (uint)value; }
        }

        [XmlIgnore]
        public uint idKontrahent
        {
            get { return (uint)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idKontrahent)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idKontrahent)].Value = (uint)value; }
        }

        [XmlIgnore]
        public string NrSerii
        {
            get { return (string)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.NrSerii)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.NrSerii)].Value = value; }
        }

        [XmlIgnore]
        public string NrPartii
        {
            get { return (string)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.NrPartii)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.NrPartii)].Value = value; }
        }

        [XmlIgnore]
        public uint idMagazynDoc
        {
            get { return (uint)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idMagazynDoc)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idMagazynDoc)].Value = (uint)value; }
        }

        [XmlIgnore]
        public uint idMagazynZrd
        {
            get { return (uint)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idMagazynZrd)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idMagazynZrd)].Value = (uint)value; }
        }

        [XmlIgnore]
        public uint idOpakowanie
        {
            get { return (uint)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idOpakowanie)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idOpakowanie)].Value = (uint)value; }
        }

        [XmlIgnore]
        public ELandrynki KontrolaWyn
        {
            get { return (ELandrynki)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.KontrolaWyn)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.KontrolaWyn)].Value = (ELandrynki)value; }
        }

        [XmlIgnore]
        public int NrPlatformy
        {
            get { return (int)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.NrPlatformy)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.NrPlatformy)].Value = (int)value; }
        }

        [XmlIgnore]
        public int LicznikZ
        {
            get { return (int)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.LicznikZ)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.LicznikZ)].Value = (int)value; }
        }

        [XmlIgnore]
        public int LicznikGlobalny
        {
            get { return (int)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.LicznikGlobalny)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.LicznikGlobalny)].Value = (int)value; }
        }

        [XmlIgnore]
        public uint idSamochod
        {
            get { return (uint)(this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idSamochod)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.idSamochod)].Value = (uint)value; }
        }

        /// <summary>
        /// Writes 17 bools of one byte each, both times as en-US strings, then two doubles, three
        /// uints, two strings, three uints, one byte, three ints and a uint. That is 74 fixed bytes
        /// plus four length-prefixed strings. This order is the record format and must match
        /// Deserialize exactly.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            for (int i = 0; i < 17; ++i)
                w.Write(PrintFilterTable[i]);
            // A fixed culture lets the reader parse the text back with the same en-US rules on any
            // machine. ToString without a format has no sub-second part, so milliseconds are lost
            // in the round trip.
            w.Write(StartTime.ToString(new CultureInfo("en-US")));
            w.Write(Endtime.ToString(new CultureInfo("en-US")));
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
            // The enum is written as a single byte, which matches the ReadByte on the reading
            // side.
            w.Write((byte)KontrolaWyn);
            w.Write(NrPlatformy);
            w.Write(LicznikZ);
            w.Write(LicznikGlobalny);
            w.Write(idSamochod);
        }

        /// <summary>
        /// Reads the fields back into this same object in the order Serialize writes them. It
        /// returns true whenever it finishes. A failed read outside the try blocks throws to the
        /// caller, and the fields read before it stay changed.
        /// </summary>
        public bool Deserialize(BinaryReader r)
        {
            // The flags go into the existing list with ReportChanging off. The finally turns
            // ReportChanging back on and raises one NotifyPropertyChanged for PrintFilterTable,
            // even if a read throws partway.
            ReportChanging = false;
            try
            {
                for (int i = 0; i < 17; ++i)
                    PrintFilterTable[i] = r.ReadBoolean();
            }
            finally
            {
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_WeightingReportConfig>(this, x => x.PrintFilterTable));
            }
            // Both time strings are always read, so the stream stays aligned even when parsing
            // fails. A time that cannot be parsed leaves the earlier StartTime or Endtime in
            // place.
            string time = r.ReadString();
            try
            {
                StartTime = Convert.ToDateTime(time, new CultureInfo("en-US"));
            }
            catch
            { }
            time = r.ReadString();
            try
            {
                Endtime = Convert.ToDateTime(time, new CultureInfo("en-US"));
            }
            catch
            { }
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
            // Casting a byte to the enum does not check that the value is defined, so this try
            // only catches a failed read. When that happens, KontrolaWyn keeps its earlier value.
            try
            {
                KontrolaWyn = (ELandrynki)r.ReadByte();
            }
            catch
            { }
            NrPlatformy = r.ReadInt32();
            LicznikZ = r.ReadInt32();
            LicznikGlobalny = r.ReadInt32();
            idSamochod = r.ReadUInt32();
            return true;
        }
    }
}
