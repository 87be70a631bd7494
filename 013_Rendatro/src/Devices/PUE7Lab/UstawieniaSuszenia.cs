using System;
using System.IO;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    /// <summary>
    /// Drying settings, embedded in ProgramSuszeniaRecord and RaportSuszeniaRecord between their
    /// own fields. The fields are those of the UstawieniaSuszenia table in 003 (SQLiteHelper), in
    /// its column order, with the enums of this folder. The block's byte layout is not known here:
    /// the order and widths below (enums as one byte like every record here, "real" as Single and
    /// "float" as Double as the RaportySuszenia table pairs them with RaportSuszeniaRecord, the
    /// "time" columns as whole seconds in an Int32) are inferred, not read from the terminal side.
    /// </summary>
    public class UstawieniaSuszenia : SequentialSerializer
    {
        public EProfilTyp profilTyp;
        public int profilTimeSeconds1;
        public int profilTimeSeconds2;
        public float profilSubTemp1;
        public float profilSubTemp2;
        public float profilTempSuszenia;
        public ESposobZakonczenia endSposob;
        public int endTimeSeconds;
        public double endDelta;
        public int czasWydruku;
        public EWsUnit unitWS;
        public EKontrolaMasyPoczatkowej kontrolaMasyPocz;

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write((byte)profilTyp);
            writer.Write(profilTimeSeconds1);
            writer.Write(profilTimeSeconds2);
            writer.Write(profilSubTemp1);
            writer.Write(profilSubTemp2);
            writer.Write(profilTempSuszenia);
            writer.Write((byte)endSposob);
            writer.Write(endTimeSeconds);
            writer.Write(endDelta);
            writer.Write(czasWydruku);
            writer.Write((byte)unitWS);
            writer.Write((byte)kontrolaMasyPocz);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            profilTyp = (EProfilTyp)reader.ReadByte();
            profilTimeSeconds1 = reader.ReadInt32();
            profilTimeSeconds2 = reader.ReadInt32();
            profilSubTemp1 = reader.ReadSingle();
            profilSubTemp2 = reader.ReadSingle();
            profilTempSuszenia = reader.ReadSingle();
            endSposob = (ESposobZakonczenia)reader.ReadByte();
            endTimeSeconds = reader.ReadInt32();
            endDelta = reader.ReadDouble();
            czasWydruku = reader.ReadInt32();
            unitWS = (EWsUnit)reader.ReadByte();
            kontrolaMasyPocz = (EKontrolaMasyPoczatkowej)reader.ReadByte();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(((Byte)profilTyp).ToString(invariant));
            writer.Add(profilTimeSeconds1.ToString(invariant));
            writer.Add(profilTimeSeconds2.ToString(invariant));
            writer.Add(profilSubTemp1.ToString(invariant));
            writer.Add(profilSubTemp2.ToString(invariant));
            writer.Add(profilTempSuszenia.ToString(invariant));
            writer.Add(((Byte)endSposob).ToString(invariant));
            writer.Add(endTimeSeconds.ToString(invariant));
            writer.Add(endDelta.ToString(invariant));
            writer.Add(czasWydruku.ToString(invariant));
            writer.Add(((Byte)unitWS).ToString(invariant));
            writer.Add(((Byte)kontrolaMasyPocz).ToString(invariant));
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            profilTyp = (EProfilTyp)Byte.Parse(reader.GetNext(), invariant);
            profilTimeSeconds1 = Int32.Parse(reader.GetNext(), invariant);
            profilTimeSeconds2 = Int32.Parse(reader.GetNext(), invariant);
            profilSubTemp1 = Single.Parse(reader.GetNext(), invariant);
            profilSubTemp2 = Single.Parse(reader.GetNext(), invariant);
            profilTempSuszenia = Single.Parse(reader.GetNext(), invariant);
            endSposob = (ESposobZakonczenia)Byte.Parse(reader.GetNext(), invariant);
            endTimeSeconds = Int32.Parse(reader.GetNext(), invariant);
            endDelta = Double.Parse(reader.GetNext(), invariant);
            czasWydruku = Int32.Parse(reader.GetNext(), invariant);
            unitWS = (EWsUnit)Byte.Parse(reader.GetNext(), invariant);
            kontrolaMasyPocz = (EKontrolaMasyPoczatkowej)Byte.Parse(reader.GetNext(), invariant);
        }
    }
}
