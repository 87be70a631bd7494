/*
 * Holds one module's platform settings as named parameters in the ModuleParameters base and moves
 * them to and from a binary stream in three separately handled parts. Part 1 carries the measuring
 * and connection settings, part 2 only Platforma, and part 3 Range2, Range3, Div2 and Div3. Each
 * part has four matching methods: Serialize_PartN writes its values, Deserialize_PartN reads them
 * back in the same order, Modyfied_PartN asks whether any of them is flagged as modified, and
 * ResetParamModyfication_PartN clears those flags. Every property keeps its value in the base
 * indexer rather than in a field of its own.
 */
using System;
using Display.Model;
using MiroVex.Static;
using System.IO;

namespace Display.PUEHY
{
    /// <summary>
    /// Each getter casts the indexer entry's Value straight to the property's type, so values
    /// should go in through the typed setters. The Deserialize methods also write through the
    /// setters, so ModuleAddress, for example, receives an Int32 widened from the byte that was
    /// read.
    /// </summary>
    public class PUEHY_PlatformConfig : ModuleParameters
    {
        /// <summary>
        /// A fresh instance starts with zero ranges, addresses and ports, every Div at D_0_001,
        /// unit g and type Standard.
        /// </summary>
        public PUEHY_PlatformConfig(ModuleParameters.EModuleName name = Display.Model.ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {

            // ReportChanging stays off while the defaults are assigned and is switched back on
            // only after the last one.
            this.ReportChanging = false;
            this.ProgLO = 0f;
            this.Range = 0f;
            this.Port = EExtModulePorts.None;
            this.Div1 = EDiv.D_0_001;
            this.Unit = ECalibrUnit.g;
            this.Type = EModuleType.Standard;
            this.ModuleAddress = 0;
            this.AddressIP = 0;
            this.PortIP = 0;

            this.OstatniaCyfra = EOstatniaCyfra.Zawsze;

            this.Platforma = EANModulePlatform.Platrofma_aktualna;

            this.Range2 = 0f;
            this.Range3 = 0f;
            this.Div2 = EDiv.D_0_001;
            this.Div3 = EDiv.D_0_001;


            this.ReportChanging = true;
            // Cleared after all the default assignments, so a new object starts with its
            // modification flag false.
            this.Modyfied = false;
        }

        /// <summary>
        /// Writes 22 bytes in BinaryWriter's little-endian format. The order is two 4-byte floats,
        /// five single bytes, a 4-byte UInt32, a 4-byte Int32 and one final byte, and
        /// Deserialize_Part1 must read this same sequence.
        /// </summary>
        public void Serialize_Part1(BinaryWriter w)
        {
            w.Write(this.ProgLO);
            w.Write(this.Range);
            w.Write((Byte)this.Port);
            w.Write((Byte)this.Div1);
            w.Write((Byte)this.Unit);
            w.Write((Byte)this.Type);
            // Only the low byte of the Int32 is written, so only 0 to 255 survive a round trip;
            // for example, 300 would be written and read back as 44.
            w.Write((Byte)this.ModuleAddress);
            w.Write(this.AddressIP);
            w.Write(this.PortIP);
            w.Write((Byte)this.OstatniaCyfra);
            
        }

        /// <summary>
        /// Writes a single byte, the whole of part 2.
        /// </summary>
        public void Serialize_Part2(BinaryWriter w)
        {
            w.Write((Byte)Platforma);

        }
        /// <summary>
        /// Writes 10 bytes: Range2 and Range3 as 4-byte floats, then Div2 and Div3 as one byte
        /// each.
        /// </summary>
        public void Serialize_Part3(BinaryWriter w)
        {
            w.Write(this.Range2);
            w.Write(this.Range3);
            w.Write((Byte)this.Div2);
            w.Write((Byte)this.Div3);


        }
        /// <summary>
        /// Reads the layout written by Serialize_Part1 and returns true whenever it finishes. The
        /// float, address and port reads have no try block, so an exception from them, such as end
        /// of stream, leaves the method with the earlier properties already updated.
        /// </summary>
        public Boolean Deserialize_Part1(BinaryReader r)
        {
            this.ProgLO = r.ReadSingle();
            this.Range = r.ReadSingle();
            // If reading this byte throws, the exception is swallowed and Port keeps its previous
            // value. The cast accepts any byte, whether or not it names a defined EExtModulePorts
            // member.
            try
            {
                this.Port = (EExtModulePorts)r.ReadByte();
            }
            catch
            {
            }
            try
            {
                this.Div1 = (EDiv)r.ReadByte();
            }
            catch
            {
            }
            try
            {
                this.Unit = (ECalibrUnit)r.ReadByte();
            }
            catch
            {
            }
            try
            {
                this.Type = (EModuleType)r.ReadByte();
            }
            catch
            {
            }
            // ReadByte yields 0 to 255, which the Int32 setter stores widened.
            this.ModuleAddress = r.ReadByte();
            this.AddressIP = r.ReadUInt32();
            this.PortIP = r.ReadInt32();
            try
            {
                this.OstatniaCyfra = (EOstatniaCyfra)r.ReadByte();
            }
            catch
            {
            }
            return true;

        }

        /// <summary>
        /// Reads the one byte written by Serialize_Part2. Because every exception from that read is
        /// caught, the method returns true even on an already exhausted stream, with Platforma left
        /// unchanged.
        /// </summary>
        public Boolean Deserialize_Part2(BinaryReader r)
        {
            try
            {
                this.Platforma = (EANModulePlatform)r.ReadByte();
            }
            catch
            {
            }
            return true;

        }

        /// <summary>
        /// Reads the 10 bytes written by Serialize_Part3. Range2 and Range3 are read unguarded,
        /// while a failed read of Div2 or Div3 leaves that value as it was.
        /// </summary>
        public Boolean Deserialize_Part3(BinaryReader r)
        {
            this.Range2 = r.ReadSingle();
            this.Range3 = r.ReadSingle();

            try
            {
                this.Div2 = (EDiv)r.ReadByte();
            }
            catch
            {
            }
            try
            {
                this.Div3 = (EDiv)r.ReadByte();
            }
            catch
            {
            }

            return true;

        }

        /// <summary>
        /// Checks the same ten properties that Serialize_Part1 writes, asking the base
        /// ParamModyfied about each one by name. The || chain stops at the first property reported
        /// as modified.
        /// </summary>
        public Boolean Modyfied_Part1()
        {
            if (
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.ProgLO)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Range)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Port)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Div1)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Unit)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Type)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.ModuleAddress)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.AddressIP)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.PortIP)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.OstatniaCyfra))    
                
                )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Platforma alone makes up part 2, so only its flag is checked.
        /// </summary>
        public Boolean Modyfied_Part2()
        {

            if (
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Platforma))
                )
                return true;
            else
                return false;
        }
        /// <summary>
        /// Checks the four properties that Serialize_Part3 writes.
        /// </summary>
        public Boolean Modyfied_Part3()
        {
            if (
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Range2)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Range3)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Div2)) ||
                this.ParamModyfied(MemberName.GetMemberName(this, x => x.Div3))
                )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Clears the per-parameter modified flag of each part-1 property. The list must stay in
        /// step with Modyfied_Part1 and both part-1 stream methods, or a property could be written
        /// but never reported as changed, or the other way round.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.ProgLO));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Range));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Port));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Div1));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Unit));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Type));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.ModuleAddress));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.AddressIP));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.PortIP));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.OstatniaCyfra));
         
        }
        /// <summary>
        /// Clears only Platforma, matching Modyfied_Part2.
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Platforma));
        
        }
        /// <summary>
        /// Clears the flags of the four part-3 properties checked by Modyfied_Part3.
        /// </summary>
        public void ResetParamModyfication_Part3()
        {
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Range2));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Range3));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Div2));
            this.ResetParamModyfication(MemberName.GetMemberName(this, x => x.Div3));

        }

        /// <summary>
        /// The indexer key comes from MemberName.GetMemberName applied to a lambda that selects
        /// this property. Getter and setter use the same lambda, so both reach the same entry, and
        /// Modyfied_PartN and ResetParamModyfication_PartN use it too.
        /// </summary>
        public Single Range
        {
            get
            {
                return (Single)this[MemberName.GetMemberName(this, x => x.Range)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Range)].Value = value;
            }
        }

        public EExtModulePorts Port
        {
            get
            {
                return (EExtModulePorts)this[MemberName.GetMemberName(this, x => x.Port)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Port)].Value = value;
            }
        }


        public EDiv Div1
        {
            get
            {
                return (EDiv)this[MemberName.GetMemberName(this, x => x.Div1)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Div1)].Value = value;
            }
        }

        public ECalibrUnit Unit
        {
            get
            {
                return (ECalibrUnit)this[MemberName.GetMemberName(this, x => x.Unit)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Unit)].Value = value;
            }
        }


        public EModuleType Type
        {
            get
            {
                return (EModuleType)this[MemberName.GetMemberName(this, x => x.Type)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Type)].Value = value;
            }
        }

        /// <summary>
        /// Stored as an Int32, but only one byte of it reaches the stream.
        /// </summary>
        public Int32 ModuleAddress
        {
            get
            {
                return (Int32)this[MemberName.GetMemberName(this, x => x.ModuleAddress)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.ModuleAddress)].Value = value;
            }
        }

        /// <summary>
        /// Kept and written as a single 4-byte UInt32 value.
        /// </summary>
        public UInt32 AddressIP
        {
            get
            {
                return (UInt32)this[MemberName.GetMemberName(this, x => x.AddressIP)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.AddressIP)].Value = value;
            }
        }

        public Int32 PortIP
        {
            get
            {
                return (Int32)this[MemberName.GetMemberName(this, x => x.PortIP)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.PortIP)].Value = value;
            }
        }

        public Single ProgLO
        {
            get
            {
                return (Single)this[MemberName.GetMemberName(this, x => x.ProgLO)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.ProgLO)].Value = value;
            }
        }

        
             public EOstatniaCyfra OstatniaCyfra
        {
            get
            {
                return (EOstatniaCyfra)this[MemberName.GetMemberName(this, x => x.OstatniaCyfra)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.OstatniaCyfra)].Value = value;
            }
        }


        /// <summary>
        /// The only property in part 2. Its default is the enum member Platrofma_aktualna, spelled
        /// as declared.
        /// </summary>
        public EANModulePlatform Platforma
        {
            get
            {
                return (EANModulePlatform)this[MemberName.GetMemberName(this, x => x.Platforma)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Platforma)].Value = value;
            }
        }

        /// <summary>
        /// Range2 and Range3 start at 0 and are written only by part 3.
        /// </summary>
        public Single Range2
        {
            get
            {
                return (Single)this[MemberName.GetMemberName(this, x => x.Range2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Range2)].Value = value;
            }
        }

        public Single Range3
        {
            get
            {
                return (Single)this[MemberName.GetMemberName(this, x => x.Range3)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Range3)].Value = value;
            }
        }

        public EDiv Div2
        {
            get
            {
                return (EDiv)this[MemberName.GetMemberName(this, x => x.Div2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Div2)].Value = value;
            }
        }

        public EDiv Div3
        {
            get
            {
                return (EDiv)this[MemberName.GetMemberName(this, x => x.Div3)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Div3)].Value = value;
            }
        }

    
    }

}
