/*
 * Represents an averaged tare result, with operator and product ids, measurement count, mean,
 * deviations, status and method, and stores it as a sequential binary record. Create decodes a
 * byte array through Serializer.Deserialize into DoDeserialize. DoSerialize writes the same fields
 * in the same order. The Ext* fields take no part in the binary form but do take part in Equals.
 */
using System;
using System.IO;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    public partial class KTPAverageTaresRecord : SequentialSerializer
    {
        /// <summary>
        /// Ext* fields are never written or read, so after Create they hold their initial values:
        /// an empty string and zeros.
        /// </summary>
        public string ExtTextPostaw = "";
        public int ExtNrPomiaruWSzarzy;
        public int ExtLicznoscSzarzy;
        public uint id;
        public DateTime dateTime;
        public uint idOper;
        public uint idTowaru;
        public int liczbaPomiarow;
        public Double sredniaTara;
        public Double odchStand;
        public Double grOdchStand;
        public EStatusKontroliKTP status;
        public MetodaKTP metoda;
        public bool SaveTare;

        public static KTPAverageTaresRecord Create(Byte[] input)
        {
            KTPAverageTaresRecord ins = new KTPAverageTaresRecord();
            ins.Serializer.Deserialize(input);
            return ins;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // This value is read back as an Int64 through DateTime.FromBinary, so both sides must
            // agree on that 64-bit form.
            writer.Write(SerializedDateTime(dateTime));
            writer.Write(idOper);
            writer.Write(idTowaru);
            writer.Write(liczbaPomiarow);
            writer.Write(sredniaTara);
            writer.Write(odchStand);
            writer.Write(grOdchStand);
            // Both enums are stored as one byte each, so their values must stay within 0 to 255 to
            // survive a round trip.
            writer.Write((byte)status);
            writer.Write((byte)metoda);
            writer.Write(SaveTare);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            dateTime = DateTime.FromBinary(reader.ReadInt64());
            idOper = reader.ReadUInt32();
            idTowaru = reader.ReadUInt32();
            liczbaPomiarow = reader.ReadInt32();
            sredniaTara = reader.ReadDouble();
            odchStand = reader.ReadDouble();
            grOdchStand = reader.ReadDouble();
            status = (EStatusKontroliKTP)reader.ReadByte();
            // If the input ends before these trailing bytes, whatever was not read keeps its prior
            // value: on a fresh instance, metoda stays at zero and SaveTare stays false. If metoda
            // was read but SaveTare is missing, metoda keeps the value that was read.
            try
            {
                metoda = (MetodaKTP)reader.ReadByte();
                SaveTare = reader.ReadBoolean();
            }
            catch { }   // uwaga - poprzednie wersje nie mialy tego pola
            return true;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null) return false;
            KTPAverageTaresRecord i_obj = obj as KTPAverageTaresRecord;
            if (i_obj == null)
                return false;
            else
                return Equals(i_obj);
        }

        public bool Equals(KTPAverageTaresRecord T)
        {
            if (T == null) return false;

            // Every field is compared, Ext* included, so two records decoded from identical bytes
            // still differ if their Ext* values were set differently afterwards. Doubles use
            // Double.Equals, under which NaN equals NaN.
            return
                id.Equals(T.id) &&
                ExtLicznoscSzarzy.Equals(T.ExtLicznoscSzarzy) &&
                ExtNrPomiaruWSzarzy.Equals(T.ExtNrPomiaruWSzarzy) &&
                string.Equals(ExtTextPostaw, T.ExtTextPostaw) &&
                id.Equals(T.id) &&
                dateTime.Equals(T.dateTime) &&
                idOper.Equals(T.idOper) &&
                idTowaru.Equals(T.idTowaru) &&
                liczbaPomiarow.Equals(T.liczbaPomiarow) &&
                sredniaTara.Equals(T.sredniaTara) &&
                odchStand.Equals(T.odchStand) &&
                grOdchStand.Equals(T.grOdchStand) &&
                status.Equals(T.status) &&
                SaveTare.Equals(T.SaveTare) &&
                metoda.Equals(T.metoda);
        }
    }
}
