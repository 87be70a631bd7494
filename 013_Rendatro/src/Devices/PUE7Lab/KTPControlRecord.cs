/*
 * Collects the result of one KTP control run and turns it into a byte vector and back: times,
 * operator and product ids, batch and sample counts, statistics, limit values with their counts,
 * and status. Create decodes through Serializer.Deserialize into DoDeserialize. DoSerialize writes
 * the same fields in the same order, which keeps the two compatible. Older stored records end
 * after the unit byte, so every field written after it is read inside a try and such records still
 * load. The return value reports whether the read was complete. NrRaportu builds a report number
 * from the status and stop time.
 */
using System;
using System.IO;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    // Celem klasy jest zbudowanie wektora bajtow danych
    // ktory do bazy zostanie zapisany jako BLOB. Nie wszystko jest
    // szeregowane - pola Ext* nie sa zapisywane w tej klasie.
    public partial class KTPControlRecord : SequentialSerializer
    {
        /// <summary>
        /// Ext* fields are absent from the binary form but are compared in Equals. ExtTextPostaw
        /// has Equals called on it directly there, so it must not be set to null.
        /// </summary>
        public string ExtTextPostaw = ""; 
        public int ExtNrPomiaruWSzarzy;
        public int ExtLicznoscSzarzy;
        public uint id;
        public DateTime TimeStart;
        public DateTime TimeStop;
        public uint idOper;
        public uint idTowar;
        public int licznoscPartii;
        public int liczbaPomiarow;
        public double suma;
        public double srednia;
        public double grSredniej;
        public double odchStand;
        public double min;
        public double max;
        public double T1;
        public int liczbaT1;
        public int liczba2T1;
        public int liczbaDyskwalifikujacaT1;
        public double ilosc;
        public double tare;       // srednia tara 
        public string nr_partii;
        public ETypKontroliKTP typKontroli;
        /// <summary>
        /// This field is still written, read and compared. It also decides the Z/U prefix of
        /// NrRaportu and seeds statusEx when an old record lacks that field.
        /// </summary>
        public EStatusKontroliKTP statusNieuzywany;
        public Unit unit;
        // Koniecznym jest zachowanie tej kolejnosci:
        public int liczbaT1P;
        public int liczba2T1P;
        public int liczbaDyskwalifikujacaT2;
        public int liczbaDyskwalifikujacaT1P;
        public int liczbaDyskwalifikujacaT2P;
        /// <summary>
        /// These limits start as NaN, so a record from older data that stops before them keeps NaN
        /// instead of 0.
        /// </summary>
        public double grSredniejP = double.NaN;
        public double T1P = double.NaN;
        public MetodaKTP metoda;
        public double gestosc;
        public int liczbaKwalifikujacaT1;
        /// <summary>
        /// Starts at 1, which is the value old records keep because they end before this byte.
        /// </summary>
        public byte nrProby = 1;      // numer kolejnej probki w ramach partii
        public int licznoscProbki;     // licznosc kolejnej probki w ramach partii
        public double T2P = double.NaN;
        public double T2M = double.NaN;
        public double T3M = double.NaN;
        public double T4M = double.NaN;
        public double T3P = double.NaN;
        public double T4P = double.NaN;
        public int liczbaT3M;
        public int liczbaT4M;
        public int liczbaT3P;
        public int liczbaT4P;
        public int liczbaDyskwalifikujacaT3M;
        public int liczbaDyskwalifikujacaT4M;
        public int liczbaDyskwalifikujacaT3P;
        public int liczbaDyskwalifikujacaT4P;
        /// <summary>
        /// Declared before idPierwszegoWazenia but written and read after it, as the final 32-bit
        /// value of the stream.
        /// </summary>
        public EStatusKontroliKTPEx statusEx;
        public uint idPierwszegoWazenia;

        public KTPControlRecord()
        {
        }

        public static KTPControlRecord Create(Byte[] input)
        {
            KTPControlRecord ins = new KTPControlRecord();
            ins.Serializer.Deserialize(input);
            return ins;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // Both times are read back as Int64 values through DateTime.FromBinary.
            writer.Write(SerializedDateTime(TimeStart));
            writer.Write(SerializedDateTime(TimeStop));
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(licznoscPartii);
            writer.Write(liczbaPomiarow);
            writer.Write(suma);
            writer.Write(srednia);
            writer.Write(grSredniej);
            writer.Write(odchStand);
            writer.Write(min);
            writer.Write(max);
            writer.Write(T1);
            writer.Write(liczbaT1);
            writer.Write(liczba2T1);
            writer.Write(liczbaDyskwalifikujacaT1);
            writer.Write(ilosc);
            writer.Write(tare);
            // Read back with ReadString, so the written form must be BinaryWriter's
            // length-prefixed string.
            writer.Write(SerializedString(nr_partii));
            // These three enums go out as single bytes, so values above 255 would not survive the
            // cast.
            writer.Write((byte)typKontroli);
            writer.Write((byte)statusNieuzywany);
            writer.Write((byte)unit);
            // Everything from here on is the extension block that DoDeserialize reads inside its
            // try. New fields belong at the end of the stream, after statusEx, because stored
            // records are read positionally and the older ones end earlier.
            writer.Write(liczbaT1P);
            writer.Write(liczba2T1P);
            writer.Write(liczbaDyskwalifikujacaT2);
            writer.Write(liczbaDyskwalifikujacaT1P);
            writer.Write(liczbaDyskwalifikujacaT2P);
            writer.Write(grSredniejP);
            writer.Write(T1P);
            writer.Write((byte)metoda);
            writer.Write(gestosc);
            writer.Write(liczbaKwalifikujacaT1);
            writer.Write(nrProby);
            writer.Write(licznoscProbki);
            writer.Write(T2P);
            writer.Write(T2M);
            writer.Write(T3M);
            writer.Write(T4M);
            writer.Write(T3P);
            writer.Write(T4P);
            writer.Write(liczbaT3M);
            writer.Write(liczbaT4M);
            writer.Write(liczbaT3P);
            writer.Write(liczbaT4P);
            writer.Write(liczbaDyskwalifikujacaT3M);
            writer.Write(liczbaDyskwalifikujacaT4M);
            writer.Write(liczbaDyskwalifikujacaT3P);
            writer.Write(liczbaDyskwalifikujacaT4P);
            writer.Write(idPierwszegoWazenia);
            // statusEx goes out as a UInt32, so unlike the byte-sized enums its values may use the
            // full 32-bit range.
            writer.Write((UInt32)statusEx);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            TimeStart = DateTime.FromBinary(reader.ReadInt64());
            TimeStop = DateTime.FromBinary(reader.ReadInt64());
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            licznoscPartii = reader.ReadInt32();
            liczbaPomiarow = reader.ReadInt32();
            suma = reader.ReadDouble();
            srednia = reader.ReadDouble();
            grSredniej = reader.ReadDouble();
            odchStand = reader.ReadDouble();
            min = reader.ReadDouble();
            max = reader.ReadDouble();
            T1 = reader.ReadDouble();
            liczbaT1 = reader.ReadInt32();
            liczba2T1 = reader.ReadInt32();
            liczbaDyskwalifikujacaT1 = reader.ReadInt32();
            ilosc = reader.ReadDouble();
            tare = reader.ReadDouble();
            // ReadString expects a length prefix followed by the text in the reader's encoding.
            nr_partii = reader.ReadString();
            typKontroli = (ETypKontroliKTP)reader.ReadByte();
            statusNieuzywany = (EStatusKontroliKTP)reader.ReadByte();
            unit = (Unit)reader.ReadByte();

            // Od tego miejsca odczyty moga byc puste, gdyz starsze 
            // wersje baz danych ich nie zawieraja...

            try
            {
                // An exception anywhere in this block, such as reaching the end of an older
                // record, stops reading at that point. Fields read so far keep their new values
                // and the rest keep whatever they held before.
                liczbaT1P = reader.ReadInt32();
                liczba2T1P = reader.ReadInt32();
                liczbaDyskwalifikujacaT2 = reader.ReadInt32();
                liczbaDyskwalifikujacaT1P = reader.ReadInt32();
                liczbaDyskwalifikujacaT2P = reader.ReadInt32();
                grSredniejP = reader.ReadDouble();
                T1P = reader.ReadDouble();
                metoda = (MetodaKTP)reader.ReadByte();
                gestosc = reader.ReadDouble();
                liczbaKwalifikujacaT1 = reader.ReadInt32();
                nrProby = reader.ReadByte();
                licznoscProbki = reader.ReadInt32();
                T2P = reader.ReadDouble();
                T2M = reader.ReadDouble();
                T3M = reader.ReadDouble();
                T4M = reader.ReadDouble();
                T3P = reader.ReadDouble();
                T4P = reader.ReadDouble();
                liczbaT3M = reader.ReadInt32();
                liczbaT4M = reader.ReadInt32();
                liczbaT3P = reader.ReadInt32();
                liczbaT4P = reader.ReadInt32();
                liczbaDyskwalifikujacaT3M = reader.ReadInt32();
                liczbaDyskwalifikujacaT4M = reader.ReadInt32();
                liczbaDyskwalifikujacaT3P = reader.ReadInt32();
                liczbaDyskwalifikujacaT4P = reader.ReadInt32();
                idPierwszegoWazenia = reader.ReadUInt32();
                // The cast takes the raw 32-bit value without checking it against the defined
                // members.
                statusEx = (EStatusKontroliKTPEx)reader.ReadUInt32();
            }
            catch 
            {
                // Reached only when some extension read failed, so statusEx itself was not read.
                // If it still holds OK, the one-byte status is cast across, which depends on the
                // numeric values of the two status enums lining up. For example, a record that
                // ends right after unit with statusNieuzywany set to ErrorInterrupted gets that
                // same number in statusEx.
                if (statusEx == EStatusKontroliKTPEx.OK)
                    statusEx = (EStatusKontroliKTPEx)statusNieuzywany;
                // false tells the caller that the record was only partly read, even though the
                // fields read so far are kept.
                return false;
            }

            return true;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null) return false;
            KTPControlRecord i_obj = obj as KTPControlRecord;
            if (i_obj == null) return false;
            return Equals(i_obj);
        }

        public bool Equals(KTPControlRecord k)
        {
            if (k == null) return false;

            // Compares the serialized fields field by field, plus the Ext* ones. Doubles use
            // Double.Equals, so two NaN limits, as left by older data, count as equal.
            return
                id.Equals(k.id) &&
                TimeStart.Equals(k.TimeStart) &&
                TimeStop.Equals(k.TimeStop) &&
                idOper.Equals(k.idOper) &&
                idTowar.Equals(k.idTowar) &&
                licznoscPartii.Equals(k.licznoscPartii) &&
                liczbaPomiarow.Equals(k.liczbaPomiarow) &&
                suma.Equals(k.suma) &&
                srednia.Equals(k.srednia) &&
                grSredniej.Equals(k.grSredniej) &&
                odchStand.Equals(k.odchStand) &&
                min.Equals(k.min) &&
                max.Equals(k.max) &&
                T1.Equals(k.T1) &&
                liczbaT1.Equals(k.liczbaT1) &&
                liczba2T1.Equals(k.liczba2T1) &&
                liczbaDyskwalifikujacaT1.Equals(k.liczbaDyskwalifikujacaT1) &&
                ilosc.Equals(k.ilosc) &&
                tare.Equals(k.tare) &&
                string.Equals(nr_partii, k.nr_partii) &&
                typKontroli.Equals(k.typKontroli) &&
                statusNieuzywany == k.statusNieuzywany &&
                unit.Equals(k.unit) &&
                T1P.Equals(k.T1P) &&
                liczbaT1P.Equals(k.liczbaT1P) &&
                liczba2T1P.Equals(k.liczba2T1P) &&
                liczbaDyskwalifikujacaT1P.Equals(k.liczbaDyskwalifikujacaT1P) &&
                liczbaDyskwalifikujacaT2.Equals(k.liczbaDyskwalifikujacaT2) &&
                liczbaDyskwalifikujacaT2P.Equals(k.liczbaDyskwalifikujacaT2P) &&
                liczbaPomiarow.Equals(k.liczbaPomiarow) &&
                grSredniejP.Equals(k.grSredniejP) &&
                metoda.Equals(k.metoda) &&
                gestosc.Equals(k.gestosc) &&
                liczbaKwalifikujacaT1.Equals(k.liczbaKwalifikujacaT1) &&
                nrProby.Equals(k.nrProby) &&
                licznoscProbki.Equals(k.licznoscProbki) &&
                ExtTextPostaw.Equals(k.ExtTextPostaw) &&
                ExtLicznoscSzarzy.Equals(k.ExtLicznoscSzarzy) &&
                ExtNrPomiaruWSzarzy.Equals(k.ExtNrPomiaruWSzarzy) &&
                T2P.Equals(k.T2P) &&
                T2M.Equals(k.T2M) &&
                T3M.Equals(k.T3M) &&
                T4M.Equals(k.T4M) &&
                T3P.Equals(k.T3P) &&
                T4P.Equals(k.T4P) &&
                liczbaT3M.Equals(k.liczbaT3M) &&
                liczbaT4M.Equals(k.liczbaT4M) &&
                liczbaT3P.Equals(k.liczbaT3P) &&
                liczbaT4P.Equals(k.liczbaT4P) &&
                liczbaDyskwalifikujacaT3M.Equals(k.liczbaDyskwalifikujacaT3M) &&
                liczbaDyskwalifikujacaT4M.Equals(k.liczbaDyskwalifikujacaT4M) &&
                liczbaDyskwalifikujacaT3P.Equals(k.liczbaDyskwalifikujacaT3P) &&
                liczbaDyskwalifikujacaT4P.Equals(k.liczbaDyskwalifikujacaT4P) &&
                idPierwszegoWazenia.Equals(k.idPierwszegoWazenia) &&
                statusEx.Equals(k.statusEx);
        }

        public string NrRaportu
        {
            get
            {
                // The prefix is 'Z' when statusNieuzywany is ErrorInterrupted and 'U' otherwise,
                // followed by TimeStop as day, month, two-digit year, hour, minute and second.
                // Each slash is escaped, so it stays a literal '/' rather than becoming the
                // culture's date separator, and the shape U/dd/MM/yy/HH/mm/ss is the same under
                // any locale.
                return string.Format("{0}/{1:dd\\/MM\\/yy\\/HH\\/mm\\/ss}",
                    statusNieuzywany == EStatusKontroliKTP.ErrorInterrupted ? 'Z' : 'U', TimeStop);
            }
        }

        public int GetNrProby()
        {
            // Returns the one-byte sample number widened to int. It is 1 unless it was set or read
            // otherwise.
            return nrProby;
        }

        public int GetLicznoscProby()
        {
            return licznoscProbki;
        }
    }
}
