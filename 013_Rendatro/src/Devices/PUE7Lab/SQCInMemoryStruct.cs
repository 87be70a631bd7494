/*
 * Keeps SQC measurement data in three sequential binary records so it can be stored and used
 * later. SQCRuntimeData carries the running statistics of a series, including its private sums.
 * SQCWazeniaTemp holds a list of ShortWazenieRecord entries and writes them back to back with no
 * count, so reading goes on until a read fails. DeserializeWazenia turns that list into a byte
 * array. ShortWazenieRecord is one weighing, with values, units, tare and status flags, in a fixed
 * 45-byte layout.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    // Celem klasy jest zapisanie parametrow sqc po zakonczeniu serii pomiarowej
    // po to, by wykorzystac je w raporcie
    public partial class SQCRuntimeData : SequentialSerializer
    {
        public int MaxCount;
        public int count;
        public double srednia;
        public double odchylenie;
        /// <summary>
        /// min and max start at the opposite extremes of the double range, so any real value is no
        /// greater than min and no smaller than max.
        /// </summary>
        public double min = double.MaxValue;
        public double max = double.MinValue;
        /// <summary>
        /// suma and sumaKwadratow are private but still serialized, so a restored instance carries
        /// the running sums and not just the derived mean and deviation.
        /// </summary>
        private double suma;
        private double sumaKwadratow;
        public int liczbaT1P;        // prawidlowe
        public int liczbaT2P;
        public int liczbaT1M;
        public int liczbaT2M;
        public double ValT2P;
        public double ValT1P;
        public double ValT1M;
        public double ValT2M;


        public static SQCRuntimeData Create(Byte[] input)
        {
            SQCRuntimeData ins = new SQCRuntimeData();
            ins.Serializer.Deserialize(input);
            return ins;
        }

        protected override void DoSerialize(BinaryWriter bw)
        {
            bw.Write(MaxCount);
            bw.Write(count);
            bw.Write(srednia);
            bw.Write(odchylenie);
            bw.Write(min);
            bw.Write(max);
            bw.Write(suma);
            bw.Write(sumaKwadratow);
            bw.Write(liczbaT1P);
            bw.Write(liczbaT2P);
            bw.Write(liczbaT1M);
            bw.Write(liczbaT2M);
            // The Val* limits go out in the order T2P, T1P, T1M, T2M, unlike the order of the
            // counts. DoDeserialize follows this same order.
            bw.Write(ValT2P);
            bw.Write(ValT1P);
            bw.Write(ValT1M);
            bw.Write(ValT2M);
        }

        protected override bool DoDeserialize(BinaryReader r)
        {
            MaxCount = r.ReadInt32();
            count = r.ReadInt32();
            srednia = r.ReadDouble();
            odchylenie = r.ReadDouble();
            min = r.ReadDouble();
            max = r.ReadDouble();
            suma = r.ReadDouble();
            sumaKwadratow = r.ReadDouble();
            liczbaT1P = r.ReadInt32();
            liczbaT2P = r.ReadInt32();
            liczbaT1M = r.ReadInt32();
            liczbaT2M = r.ReadInt32();
            ValT2P = r.ReadDouble();
            ValT1P = r.ReadDouble();
            ValT1M = r.ReadDouble();
            ValT2M = r.ReadDouble();
            return true;
        }
    }

    public partial class SQCWazeniaTemp : SequentialSerializer
    {
        public List<ShortWazenieRecord> Wazenia = new List<ShortWazenieRecord>();
        public int IndexStart;
        public int Count;

        public static SQCWazeniaTemp Create(byte[] input)
        {
            SQCWazeniaTemp ins = new SQCWazeniaTemp();
            ins.Serializer.Deserialize(input);
            // Count is refreshed from the decoded list, because DoDeserialize fills only Wazenia.
            ins.Count = ins.Wazenia.Count;
            return ins;
        }

        protected override void DoSerialize(BinaryWriter bw)
        {
            Count = Wazenia.Count;
            // Each entry's bytes follow the previous one with no count or separator. If each entry
            // writes the 45-byte ShortWazenieRecord layout, three weighings produce 135 bytes.
            foreach (ShortWazenieRecord wazenie in Wazenia)
                wazenie.Serializer.DoSerialize(bw);
        }

        protected override bool DoDeserialize(BinaryReader r)
        {
            Wazenia.Clear();
            // The loop has no exit condition, so the only way out is an exception, such as
            // reaching the end of the stream. An entry is added only after its read returns, so a
            // partly read trailing entry is not kept.
            while (true)
            {
                ShortWazenieRecord wazenie = new ShortWazenieRecord();
                wazenie.Serializer.DoDeserialize(r);
                Wazenia.Add(wazenie);
            }
        }

        public byte[] DeserializeWazenia()
        {
            MemoryStream ms = new MemoryStream();
            // Writes with the base class TextEncoding. An empty list, or any exception while
            // writing, yields an empty array rather than null.
            BinaryWriter bw = new BinaryWriter(ms, TextEncoding);
            try
            {
                DoSerialize(bw);
                if (ms.Length < 1) return new byte[0];
                return ms.ToArray();
            }
            catch
            {
                return new byte[0];
            }
            finally
            {
                // Runs on both the success and the failure path. ToArray has already copied the
                // bytes before the stream is closed.
                bw.Close();
                ms.Close();
            }
        }
    }

    public partial class ShortWazenieRecord : SequentialSerializer
    {
        public DateTime time;
        public double NetAct_Value;
        public Unit NetAct_Unit;
        public byte NetAct_Precision;
        public double NetCal_Value;
        public Unit NetCal_Unit;
        public byte NetCal_Precision;
        public double Tare;
        public bool IsStab;
        public bool AirDensityCorrection;

        public EnvAlerts alerts;
        public ELandrynki landrynki;
        public EStatusWypoziomowania poziom;

        public EMinWeightStatus MinWeight;

        public static ShortWazenieRecord Create(Byte[] input)
        {
            ShortWazenieRecord ins = new ShortWazenieRecord();
            ins.Serializer.Deserialize(input);
            return ins;
        }

        protected override void DoSerialize(BinaryWriter bw)
        {
            // Layout: 8 bytes of ticks, then for each of the two values 8 bytes of value, 1 of
            // unit and 1 of precision, then 8 of tare, two 1-byte booleans, 1 for MinWeight, 4 for
            // alerts, 1 for landrynki and 1 for poziom, 45 bytes in total. On the wire MinWeight
            // comes before alerts, unlike in the declarations.
            bw.Write(time.Ticks);
            bw.Write(NetAct_Value);
            bw.Write((byte)(NetAct_Unit));
            bw.Write(NetAct_Precision);
            bw.Write(NetCal_Value);
            bw.Write((byte)(NetCal_Unit));
            bw.Write(NetCal_Precision);
            bw.Write(Tare);
            bw.Write(IsStab);
            bw.Write(AirDensityCorrection);
            bw.Write((byte)MinWeight);
            bw.Write((UInt32)alerts);
            bw.Write((byte)landrynki);
            bw.Write((byte)poziom);
        }

        protected override bool DoDeserialize(BinaryReader r)
        {
            time = DateTime.FromBinary(r.ReadInt64());
            NetAct_Value = r.ReadDouble();
            NetAct_Unit = (Unit)r.ReadByte();
            NetAct_Precision = r.ReadByte();
            NetCal_Value = r.ReadDouble();
            NetCal_Unit = (Unit)r.ReadByte();
            NetCal_Precision = r.ReadByte();
            Tare = r.ReadDouble();
            IsStab = r.ReadBoolean();
            AirDensityCorrection = r.ReadBoolean();
            MinWeight = (EMinWeightStatus)r.ReadByte();
            alerts = (EnvAlerts)r.ReadUInt32();
            landrynki = (ELandrynki)r.ReadByte();
            poziom = (EStatusWypoziomowania)r.ReadByte();
            return true;
        }
    }
}
