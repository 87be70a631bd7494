/*
 * Holds one weighing record of measured values, related ids, free-text variables and status flags,
 * and converts it to and from a binary layout through SequentialSerializer. DoSerialize and
 * DoDeserialize walk the fields in one fixed order, so a field that is added or moved must change
 * both methods at the same place. The last six fields, from idRaportSqc to ktpStatusEx, are read
 * inside a try block. A shorter buffer that stops before them still loads, and ktpStatusEx then
 * gets a fallback value. Create fills a new record from a byte buffer.
 */
namespace Rendatro.Devices.PUE7Lab
{
    using System;
    using System.Drawing.Design;
    using System.IO;
    using Rendatro.Streaming;

    public class WeightRecord : SequentialSerializer
    {
        public uint id = 0;

        public DateTime DateTime;

        public double NettoAct_Value;

        public Unit NettoAct_Unit;

        public byte NettoAct_Precision;

        public double NettoCal_Value;

        public Unit NettoCal_Unit;

        public byte NettoCal_Precision;

        public double Tare;

        public byte NrPlatformy;

        public ELandrynki landrynki;

        public uint idOper;

        public uint idTowar;

        public uint idKontrola;

        public uint idKontrah;

        public uint idOpak;//Indywidualna tara

        public uint idMagazSource;

        public uint idMagazDest;

        public uint idSredniaTara; //usredniona tara

        public string NrSerii;

        /// <summary>
        /// The five ZmUniwWart strings start empty and are cut on write to 16, 16, 16, 30 and 30
        /// characters.
        /// </summary>
        public string ZmUniwWart1 = "";

        public string ZmUniwWart2 = "";

        public string ZmUniwWart3 = "";

        public string ZmUniwWart4 = "";

        public string ZmUniwWart5 = "";

        public uint idZlecenia;

        public DateTime timeStart;

        public double MasaZadana;

        public uint idRaportuRecept;

        public uint idKontrolaKomp;

        public uint idKontrolaTabl;

        public EnvAlerts environmentAlerts;

        /// <summary>
        /// Defaults to false and is written as one byte right after NrPartii.
        /// </summary>
        public bool IsStable = false; //true when weight was stable

        public string NrPartii;

        public EStatusWypoziomowania Wypoziomowanie;

        public uint idKalibracjiPipety;

        public EMode Mode;

        public bool AirDensityCorrection;

        public uint idRaportSqc;

        public uint idMinimalnaNawazka;

        public EMicroWeightStatus MicroWeightStatus;

        /// <summary>
        /// Written and read as a single byte before lpIndex, and the catch block in DoDeserialize
        /// copies it into ktpStatusEx when the tail is incomplete.
        /// </summary>
        public EStatusKontroliKTP ktpStatusNieUzywac;

        public uint lpIndex;

        /// <summary>
        /// Stored as a full uint, the last field of the layout.
        /// </summary>
        public EStatusKontroliKTPEx ktpStatusEx;

        public static WeightRecord Create(byte[] input)
        {
            var retval = new WeightRecord();
            // A buffer shorter than the full layout is still accepted, and the fields not read
            // keep their defaults.
            retval.Serializer.Deserialize(input);
            return retval;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // Only the tick count is written, so DateTimeKind is not kept.
            writer.Write(SerializedDateTime(DateTime));
            writer.Write(NettoAct_Value);
            writer.Write((byte)NettoAct_Unit);
            writer.Write(NettoAct_Precision);
            writer.Write(NettoCal_Value);
            writer.Write((byte)NettoCal_Unit);
            writer.Write(NettoCal_Precision);
            writer.Write(Tare);
            writer.Write(NrPlatformy);
            writer.Write((byte)landrynki);
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(idKontrola);
            writer.Write(idKontrah);
            writer.Write(idOpak);
            writer.Write(idMagazSource);
            writer.Write(idMagazDest);
            writer.Write(idSredniaTara);
            // SerializedString turns null into "", so NrSerii and NrPartii always read back
            // non-null.
            writer.Write(SerializedString(NrSerii));
            writer.Write(idZlecenia);
            writer.Write(SerializedDateTime(timeStart));
            writer.Write(MasaZadana);
            writer.Write(idRaportuRecept);
            writer.Write(idKontrolaKomp);
            writer.Write(idKontrolaTabl);
            // The flag set is widened to a 4-byte uint, and DoDeserialize reads it back with
            // ReadUInt32 at the same position.
            writer.Write((uint)environmentAlerts);
            writer.Write(SerializedString(NrPartii));
            writer.Write(IsStable);
            writer.Write((byte)Wypoziomowanie);
            writer.Write(idKalibracjiPipety);
            writer.Write((byte)Mode);
            writer.Write(AirDensityCorrection);
            // Truncation applies only on write: an 18-character ZmUniwWart1 is stored as its first
            // 16 characters, and reading takes whatever length is stored.
            writer.Write(SequentialSerializer.LimitStringSize(ZmUniwWart1, 16));
            writer.Write(SequentialSerializer.LimitStringSize(ZmUniwWart2, 16));
            writer.Write(SequentialSerializer.LimitStringSize(ZmUniwWart3, 16));
            writer.Write(SequentialSerializer.LimitStringSize(ZmUniwWart4, 30));
            writer.Write(SequentialSerializer.LimitStringSize(ZmUniwWart5, 30));
            writer.Write(idRaportSqc);
            writer.Write((byte)MicroWeightStatus);
            writer.Write(idMinimalnaNawazka);
            writer.Write((byte)ktpStatusNieUzywac);
            writer.Write(lpIndex);
            writer.Write((uint)ktpStatusEx);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            // The timestamp is read back with FromBinary, matching timeStart below.
            DateTime = DateTime.FromBinary(reader.ReadInt64());
            NettoAct_Value = reader.ReadDouble();
            NettoAct_Unit = (Unit)reader.ReadByte();
            NettoAct_Precision = reader.ReadByte();
            NettoCal_Value = reader.ReadDouble();
            NettoCal_Unit = (Unit)reader.ReadByte();
            NettoCal_Precision = reader.ReadByte();
            Tare = reader.ReadDouble();
            NrPlatformy = reader.ReadByte();
            landrynki = (ELandrynki)reader.ReadByte();
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            idKontrola = reader.ReadUInt32();
            idKontrah = reader.ReadUInt32();
            idOpak = reader.ReadUInt32();
            idMagazSource = reader.ReadUInt32();
            idMagazDest = reader.ReadUInt32();
            idSredniaTara = reader.ReadUInt32();
            // ReadString consumes the length prefix written by BinaryWriter.Write(string), so each
            // string takes a variable number of bytes and shifts every later field.
            NrSerii = reader.ReadString();
            idZlecenia = reader.ReadUInt32();
            timeStart = DateTime.FromBinary(reader.ReadInt64());
            MasaZadana = reader.ReadDouble();
            idRaportuRecept = reader.ReadUInt32();
            idKontrolaKomp = reader.ReadUInt32();
            idKontrolaTabl = reader.ReadUInt32();
            environmentAlerts = (EnvAlerts)reader.ReadUInt32();
            NrPartii = reader.ReadString();
            IsStable = reader.ReadBoolean();
            Wypoziomowanie = (EStatusWypoziomowania)reader.ReadByte();
            idKalibracjiPipety = reader.ReadUInt32();
            Mode = (EMode)reader.ReadByte();
            AirDensityCorrection = reader.ReadBoolean();

            ZmUniwWart1 = reader.ReadString();
            ZmUniwWart2 = reader.ReadString();
            ZmUniwWart3 = reader.ReadString();
            ZmUniwWart4 = reader.ReadString();
            ZmUniwWart5 = reader.ReadString();

            // Buffers written without these trailing fields end here, and the exception is
            // swallowed so the record keeps the fields read so far.
            try
            {
                idRaportSqc = reader.ReadUInt32();
                MicroWeightStatus = (EMicroWeightStatus)reader.ReadByte();
                idMinimalnaNawazka = reader.ReadUInt32();
                ktpStatusNieUzywac = (EStatusKontroliKTP)reader.ReadByte();
                lpIndex = reader.ReadUInt32();
                ktpStatusEx = (EStatusKontroliKTPEx)reader.ReadUInt32();
            }
            catch
            {
                // When ktpStatusEx was not reached and still equals OK, it takes the byte status
                // cast to the extended enum, so a buffer that ends just after ktpStatusNieUzywac
                // carries that status into ktpStatusEx.
                if (ktpStatusEx == EStatusKontroliKTPEx.OK)
                    ktpStatusEx = (EStatusKontroliKTPEx)ktpStatusNieUzywac;
            }

            // True is returned whether or not the tail was complete.
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            throw new NotImplementedException();
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            throw new NotImplementedException();
        }
    }
}
