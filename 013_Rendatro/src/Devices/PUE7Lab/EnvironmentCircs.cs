/*
 * Holds one set of environment readings, an id, a timestamp and nine float values, and converts it
 * to and from a fixed binary layout through the SequentialSerializer overrides. Create builds an
 * empty instance and hands the bytes to Serializer.Deserialize, which leads into DoDeserialize.
 * The field order in DoSerialize and DoDeserialize must match exactly, because the bytes carry no
 * field names.
 */
using System;
using System.IO;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    public partial class EnvironmentCircs : SequentialSerializer
    {
        public UInt32 id;
        public DateTime time;
        /// <summary>
        /// Readings start as NaN, so a value that was never set or never read stays distinguishable
        /// from a real zero.
        /// </summary>
        public float THBTemperature = float.NaN;
        public float THBHumidity = float.NaN;
        public float ISTemp1 = float.NaN;
        public float ISTemp2 = float.NaN;
        public float ISHumidity = float.NaN;
        public float THBPressure = float.NaN;
        public float THBAirDensity = float.NaN;
        public float ISPressure = float.NaN;
        public float THBTemperature2 = float.NaN;

        public static EnvironmentCircs Create(Byte[] input)
        {
            EnvironmentCircs ins = new EnvironmentCircs();
            ins.Serializer.Deserialize(input);
            return ins;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // Only the raw Ticks are written, so DateTime.FromBinary reads them back with Kind
            // Unspecified.
            writer.Write(time.Ticks);
            writer.Write(THBTemperature);
            writer.Write(THBHumidity);
            writer.Write(ISTemp1);
            writer.Write(ISTemp2);
            writer.Write(ISHumidity);
            writer.Write(THBPressure);
            writer.Write(THBAirDensity);
            writer.Write(ISPressure);
            writer.Write(THBTemperature2);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            time = DateTime.FromBinary(reader.ReadInt64());
            THBTemperature = reader.ReadSingle();
            THBHumidity = reader.ReadSingle();
            ISTemp1 = reader.ReadSingle();
            ISTemp2 = reader.ReadSingle();
            ISHumidity = reader.ReadSingle();
            THBPressure = reader.ReadSingle();
            THBAirDensity = reader.ReadSingle();
            ISPressure = reader.ReadSingle();
            // Shorter inputs may end before this last float. The exception is swallowed,
            // THBTemperature2 keeps its NaN, and the read still reports success.
            try
            {
                THBTemperature2 = reader.ReadSingle();
            }
            catch
            {
            }
            return true;
        }
    }
}
