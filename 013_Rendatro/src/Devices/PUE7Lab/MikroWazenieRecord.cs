/*
 * Holds one measurement record and converts it to and from a fixed binary layout through
 * SequentialSerializer. DoSerialize and DoDeserialize list the fields in the same order and
 * widths: a uint id, the timestamp as 64-bit ticks, the actual and calibrated net values each as a
 * double followed by a unit byte and a precision byte, the tare as a double, a uint report id, two
 * floats and a status byte. That comes to 53 bytes in all. Create fills a new record from such a
 * buffer.
 */
namespace Rendatro.Devices.PUE7Lab
{
    using System;
    using System.IO;
    using Rendatro.Streaming;

    public class MikroWazenieRecord : SequentialSerializer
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

        public uint idRaportuSuszenia;

        public float tempAct;

        public float tempZadana;

        public EMicroWeightStatus status;

        public static MikroWazenieRecord Create(byte[] input)
        {
            var retval = new MikroWazenieRecord();
            // Input that ends early is accepted by the base Deserialize, and the fields not
            // reached keep their defaults.
            retval.Serializer.Deserialize(input);
            return retval;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(SerializedDateTime(DateTime));
            writer.Write(NettoAct_Value);
            // Units and the status are stored as one byte each, so only enum values 0 to 255
            // survive the round trip.
            writer.Write((byte)NettoAct_Unit);
            writer.Write(NettoAct_Precision);
            writer.Write(NettoCal_Value);
            writer.Write((byte)NettoCal_Unit);
            writer.Write(NettoCal_Precision);
            writer.Write(Tare);
            writer.Write(idRaportuSuszenia);
            writer.Write(tempAct);
            writer.Write(tempZadana);
            writer.Write((byte)status);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            // Ticks written by SerializedDateTime have their top two bits clear, so FromBinary
            // returns them with DateTimeKind.Unspecified.
            DateTime = System.DateTime.FromBinary(reader.ReadInt64());
            NettoAct_Value = reader.ReadDouble();
            NettoAct_Unit = (Unit)reader.ReadByte();
            NettoAct_Precision = reader.ReadByte();
            NettoCal_Value = reader.ReadDouble();
            NettoCal_Unit = (Unit)reader.ReadByte();
            NettoCal_Precision = reader.ReadByte();
            Tare = reader.ReadDouble();
            idRaportuSuszenia = reader.ReadUInt32();
            tempAct = reader.ReadSingle();
            tempZadana = reader.ReadSingle();
            status = (EMicroWeightStatus)reader.ReadByte();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            throw new System.NotImplementedException();
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            throw new System.NotImplementedException();
        }
    }
}
