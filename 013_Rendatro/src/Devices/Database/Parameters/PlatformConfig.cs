/*
 * Describes one weighing platform: range, threshold, division, unit, module type and its serial or
 * IP addressing. Read and Write handle the main fields, and ReadNew and WriteNew add the AN
 * platform byte. As a struct, calling Read on a copy, such as an element taken out of a
 * collection, changes only that copy.
 */
using System;
using Rendatro.Communication;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public struct PlatformConfig
    {
        public float Range;
        public EExtModulePorts Port;
        public EDiv Div1;
        public ECalibrUnit Unit;
        public EModuleType Type;
        public int ModuleAddress;
        public uint AddressIP;
        public int PortIP;
        public float ProgLO;                     
                                    
        public EOstatniaCyfra OstatniaCyfra;

        public EANModulePlatform Platforma;


        /// <summary>
        /// ProgLO comes first in the stream although Range is declared first; the order must stay
        /// in step with Write. ModuleAddress is read as one byte, so only 0 to 255 round-trip,
        /// while AddressIP and PortIP take four bytes each.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            ProgLO = r.ReadSingle();   
            Range = r.ReadSingle();
            Port = (EExtModulePorts)r.ReadByte();
            Div1 = (EDiv)r.ReadByte();
            Unit = (ECalibrUnit)r.ReadByte();
            Type = (EModuleType)r.ReadByte();
            ModuleAddress = r.ReadByte();
            AddressIP = r.ReadUInt32();
            PortIP = r.ReadInt32();
            OstatniaCyfra = (EOstatniaCyfra)r.ReadByte();
        } 

        /// <summary>
        /// When version is 0x0100 or lower nothing is read and Platforma keeps its current value;
        /// WriteNew, however, always writes its byte.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            if (version <= 0x0100)
                return;
            Platforma = (EANModulePlatform)r.ReadByte();


        }

        /// <summary>
        /// Enums and ModuleAddress are cast to single bytes, keeping only the low eight bits; for
        /// example a ModuleAddress of 260 is stored as 4.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write(ProgLO);  
            w.Write(Range);
            w.Write((byte)Port);
            w.Write((byte)Div1);
            w.Write((byte)Unit);
            w.Write((byte)Type);
            w.Write((byte)ModuleAddress);
            w.Write(AddressIP);
            w.Write(PortIP);
            w.Write((byte)OstatniaCyfra);
        }

        public void WriteNew(BinaryWriter w)
        {
            w.Write((byte)Platforma);
        }
    

    }
}
