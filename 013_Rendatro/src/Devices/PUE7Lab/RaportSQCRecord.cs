/*
 * Holds the summary of one SQC report and encodes it as a sequential binary record: batch number,
 * operator and product ids, batch size, first weighing id, time range, and statistics with four
 * limit counts. Create decodes through Serializer.Deserialize into DoDeserialize. DoDeserialize
 * reads the fields in exactly the order DoSerialize writes them, with the batch number placed
 * after the two times.
 */
using System;
using System.IO;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    public partial class RaportSQCRecord : SequentialSerializer
    {
        public uint id;
        public string nrPartii;
        public uint idOper;
        public uint idTowar;
        public int licznoscPartii;
        public uint idPierwszegoWazenia;
        /// <summary>
        /// Both times start at DateTime.MinValue and are written as raw Ticks, which
        /// DateTime.FromBinary reads back with Kind Unspecified.
        /// </summary>
        public DateTime timeStart = DateTime.MinValue;
        public DateTime timeStop = DateTime.MinValue;

        // statystyki wlasciwe
        public double odchStand = double.NaN;
        /// <summary>
        /// Statistics start as NaN and counts as int.MinValue, so a record whose values were never
        /// assigned serializes those markers rather than zeros.
        /// </summary>
        public double srednia = double.NaN;
        public double min = double.NaN;
        public double max = double.NaN;
        public int liczbaT1P = int.MinValue;
        public int liczbaT2P = int.MinValue;
        public int liczbaT1M = int.MinValue;
        public int liczbaT2M = int.MinValue;
        public double reserwed;

        private byte r01;
        private byte r02;
        private byte r03;
        private byte r04;
        private byte r05;
        private byte r06;
        private byte r07;
        private byte r08;
        private byte r09;
        private byte r10;
        private byte r11;
        private byte r12;
        private byte r13;
        private byte r14;
        private byte r15;
        private byte r16;
        private byte r17;
        private byte r18;
        private byte r19;
        private byte r20;
        private byte r21;
        private byte r22;
        private byte r23;
        private byte r24;
        private byte r25;
        private byte r26;
        private byte r27;
        private byte r28;

        public static RaportSQCRecord Create(byte[] input)
        {
            RaportSQCRecord ins = new RaportSQCRecord();
            ins.Serializer.Deserialize(input);
            return ins;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeStart.Ticks);
            writer.Write(timeStop.Ticks);
            // The batch number passes through LimitStringSize with a limit of 16 before it is
            // written. DoDeserialize reads it back with ReadString, so the written form must be
            // length-prefixed.
            writer.Write(LimitStringSize(nrPartii, 16));
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(licznoscPartii);
            writer.Write(idPierwszegoWazenia);
            writer.Write(odchStand);
            writer.Write(srednia);
            writer.Write(min);
            writer.Write(max);
            writer.Write(liczbaT1P);
            writer.Write(liczbaT2P);
            writer.Write(liczbaT1M);
            writer.Write(liczbaT2M);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            timeStart = DateTime.FromBinary(reader.ReadInt64());
            timeStop = DateTime.FromBinary(reader.ReadInt64());
            nrPartii = reader.ReadString();
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            licznoscPartii = reader.ReadInt32();
            idPierwszegoWazenia = reader.ReadUInt32();
            odchStand = reader.ReadDouble();
            srednia = reader.ReadDouble();
            min = reader.ReadDouble();
            max = reader.ReadDouble();
            liczbaT1P = reader.ReadInt32();
            liczbaT2P = reader.ReadInt32();
            liczbaT1M = reader.ReadInt32();
            liczbaT2M = reader.ReadInt32();
            // No trailing fields are optional here, and there is no try: input shorter than the
            // full layout makes a read throw before the method returns.
            return true;
        }
    }
}
