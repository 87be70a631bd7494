/*
 * Holds environment-check settings for one module: a Module byte, Checkinterval, two internal
 * sensor bytes, Min/Max/Delta limits for the Ts_Temp, Ths_Temp, Ths_Humidity, Thb_Temp and
 * Thb_Humidity groups, and a Port and Adres. Each property keeps its value in a ModuleParameters
 * entry keyed by MemberName.GetMemberName for that property. The constructor sets defaults without
 * reporting changes. Serialize and Deserialize move all 21 values through a binary stream in one
 * fixed order with fixed widths, so the two methods must be changed together.
 */
using System.Windows.Forms;
using Display.Model;
using MiroVex.Static;
using System.Linq.Expressions;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_EnvironmentConfig : ModuleParameters
    {
        /// <summary>
        /// Stored and serialized as one byte, so it holds 0 to 255. Internalsensor1,
        /// Internalsensor2, Port and Adres use the same one-byte width.
        /// </summary>
        public byte Module
        {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Module)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Module)].Value = value; }
        }
        /// <summary>
        /// Read and written as a 4-byte Int32.
        /// </summary>
        public int Checkinterval
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Checkinterval)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Checkinterval)].Value = value; }
        }
        public byte Internalsensor1
        {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Internalsensor1)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Internalsensor1)].Value = value; }
        }
        public byte Internalsensor2
        {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Internalsensor2)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Internalsensor2)].Value = value; }
        }
        public int Ts_Temp_Min
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ts_Temp_Min)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ts_Temp_Min)].Value = value; }
        }
        public int Ts_Temp_Max
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ts_Temp_Max)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ts_Temp_Max)].Value = value; }
        }
        /// <summary>
        /// The temperature deltas are float while the matching Min and Max are int, and the same
        /// split holds for Ths_Temp_Delta and Thb_Temp_Delta. The humidity deltas stay int.
        /// Serialize and Deserialize follow these types exactly.
        /// </summary>
        public float Ts_Temp_Delta
        {
            get { return (float)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ts_Temp_Delta)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ts_Temp_Delta)].Value = value; }
        }
        public int Ths_Temp_Min
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Temp_Min)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Temp_Min)].Value = value; }
        }
        public int Ths_Temp_Max
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Temp_Max)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Temp_Max)].Value = value; }
        }
        public float Ths_Temp_Delta
        {
            get { return (float)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Temp_Delta)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Temp_Delta)].Value = value; }
        }
        public int Ths_Humidity_Min
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Humidity_Min)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Humidity_Min)].Value = value; }
        }
        public int Ths_Humidity_Max
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Humidity_Max)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Humidity_Max)].Value = value; }
        }
        public int Ths_Humidity_Delta
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Humidity_Delta)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Ths_Humidity_Delta)].Value = value; }
        }
        public int Thb_Temp_Min
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Temp_Min)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Temp_Min)].Value = value; }
        }
        public int Thb_Temp_Max
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Temp_Max)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Temp_Max)].Value = value; }
        }
        public float Thb_Temp_Delta
        {
            get { return (float)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Temp_Delta)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Temp_Delta)].Value = value; }
        }
        public int Thb_Humidity_Min
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Humidity_Min)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Humidity_Min)].Value = value; }
        }
        public int Thb_Humidity_Max
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Humidity_Max)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Humidity_Max)].Value = value; }
        }
        public int Thb_Humidity_Delta
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Humidity_Delta)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Thb_Humidity_Delta)].Value = value; }
        }
        public byte Port
        {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Port)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Port)].Value = value; }
        }
        public byte Adres
        {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Adres)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_EnvironmentConfig>(this, x => x.Adres)].Value = value; }
        }

        public PUEHY_EnvironmentConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Defaults are assigned with ReportChanging off, then it is switched back on and
            // Modyfied cleared, so a new instance starts with Modyfied false.
            ReportChanging = false;

            Module = 0;
            Checkinterval = 0;
            Internalsensor1 = 0;
            Internalsensor2 = 0;
            Ts_Temp_Min = 0;
            Ts_Temp_Max = 0;
            // The int literal 0 converts implicitly to 0f before it reaches the float setter, so
            // the stored value is a float and the getter's float cast matches.
            Ts_Temp_Delta = 0;
            Ths_Temp_Min = 0;
            Ths_Temp_Max = 0;
            Ths_Temp_Delta = 0;
            Ths_Humidity_Min = 0;
            Ths_Humidity_Max = 0;
            Ths_Humidity_Delta = 0;
            Thb_Temp_Min = 0;
            Thb_Temp_Max = 0;
            Thb_Temp_Delta = 0;
            Thb_Humidity_Min = 0;
            Thb_Humidity_Max = 0;
            Thb_Humidity_Delta = 0;
            Port = 0;
            // Adres is the only setting with a non-zero default, 1, and all others start at 0.
            Adres = 1;

            ReportChanging = true;
            Modyfied = false;
        }

        // Savers & Loaders ---------------------------------------------------

        public void Serialize(BinaryWriter writer)
        {
            // Record layout is 69 bytes in total: five single bytes (Module, Internalsensor1,
            // Internalsensor2, Port, Adres), thirteen 4-byte Int32 values and three 4-byte floats,
            // giving 5 + 52 + 12. Writes go in declaration order, with Module first and Adres
            // last.
            writer.Write(Module);
            writer.Write(Checkinterval);
            writer.Write(Internalsensor1);
            writer.Write(Internalsensor2);
            writer.Write(Ts_Temp_Min);
            writer.Write(Ts_Temp_Max);
            // A float is written as 4 bytes, the same width as an int. Changing a delta's type on
            // only one side would keep the record length but misread the value.
            writer.Write(Ts_Temp_Delta);
            writer.Write(Ths_Temp_Min);
            writer.Write(Ths_Temp_Max);
            writer.Write(Ths_Temp_Delta);
            writer.Write(Ths_Humidity_Min);
            writer.Write(Ths_Humidity_Max);
            // Humidity deltas are written as Int32, unlike the float temperature deltas before
            // them.
            writer.Write(Ths_Humidity_Delta);
            writer.Write(Thb_Temp_Min);
            writer.Write(Thb_Temp_Max);
            writer.Write(Thb_Temp_Delta);
            writer.Write(Thb_Humidity_Min);
            writer.Write(Thb_Humidity_Max);
            writer.Write(Thb_Humidity_Delta);
            writer.Write(Port);
            writer.Write(Adres);
        }

        public bool Deserialize(BinaryReader reader)
        {
            // Each Read call must match the width and type of the corresponding Write in
            // Serialize, because reading one value with the wrong width shifts every later field.
            Module = reader.ReadByte();
            Checkinterval = reader.ReadInt32();
            Internalsensor1 = reader.ReadByte();
            Internalsensor2 = reader.ReadByte();
            Ts_Temp_Min = reader.ReadInt32();
            Ts_Temp_Max = reader.ReadInt32();
            // ReadSingle pairs with the float Ts_Temp_Delta write, and Ths_Temp_Delta and
            // Thb_Temp_Delta below are read the same way.
            Ts_Temp_Delta = reader.ReadSingle();
            Ths_Temp_Min = reader.ReadInt32();
            Ths_Temp_Max = reader.ReadInt32();
            Ths_Temp_Delta = reader.ReadSingle();
            Ths_Humidity_Min = reader.ReadInt32();
            Ths_Humidity_Max = reader.ReadInt32();
            // Ths_Humidity_Delta is an Int32 in the stream, so it is read with ReadInt32, not
            // ReadSingle.
            Ths_Humidity_Delta = reader.ReadInt32();
            Thb_Temp_Min = reader.ReadInt32();
            Thb_Temp_Max = reader.ReadInt32();
            Thb_Temp_Delta = reader.ReadSingle();
            Thb_Humidity_Min = reader.ReadInt32();
            Thb_Humidity_Max = reader.ReadInt32();
            Thb_Humidity_Delta = reader.ReadInt32();
            Port = reader.ReadByte();
            // Adres is the last byte of the 69-byte record. If the stream ends before it,
            // BinaryReader throws and the fields already read keep their new values, since nothing
            // here catches the exception.
            Adres = reader.ReadByte();

            // Returns true whenever no exception is thrown. The values are not checked, so for
            // example a Min above its Max is accepted as read.
            return true;
        }
    }
}
