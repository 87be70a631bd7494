/*
 * Holds the settings of an external socket module (a type, an address and four flags) as named
 * parameters in the ModuleParameters base, and moves them to and from a binary stream in two
 * blocks. Part1 covers moduleType, address, modulers485, moduleAN and moduleprofibus. Part2 covers
 * modulers232_3 alone. Each block has its own Serialize, Deserialize, Modyfied and
 * ResetParamModyfication methods over the same members. Every property reads and writes the base
 * indexer under its own member name, so the boxed value stored there must match the getter's cast.
 */
using Display.Model;
using System.IO;
using System.Windows.Forms;
using MiroVex.Static;

namespace Display.PUEHY
{
    public class PUEHY_ExternalSocketModuleConfig : ModuleParameters
    {
        public PUEHY_ExternalSocketModuleConfig(ModuleParameters.EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // ReportChanging is off while the defaults are assigned and is turned back on
            // afterwards. Modyfied is then set false with all defaults in place.
            ReportChanging = false;
            moduleType = EExternalSocketModuleType.None;
            address = 1;
            moduleprofibus = false;
            modulers485 = false;
            moduleAN = false;
            // modulers232_3 defaults to true while the other three flags default to false.
            modulers232_3 = true;

            ReportChanging = true;
            Modyfied = false;
        }

        public void Serialize_Part1(BinaryWriter w)
        {
            // Writes five bytes in a fixed order: the type, the address, then three booleans of
            // one byte each. Deserialize_Part1 reads them back in exactly this order, so
            // reordering either side shifts every later field.
            w.Write((byte)moduleType); // 1
            // The byte cast keeps only the low 8 bits, so an address of 300 would be written as
            // 44.
            w.Write((byte)address); // 1
            w.Write(modulers485); // 1
            w.Write(moduleAN); // 1
            w.Write(moduleprofibus); // 1
        }

        public void Serialize_Part2(BinaryWriter w)
        {
            // Written on its own, so Deserialize_Part2 must be called at the matching position in
            // the stream.
            w.Write(modulers232_3); // 1
        }

        public bool Deserialize_Part1(BinaryReader r)
        {
            try
            {
                // Any exception from reading or assigning the type byte is swallowed, and
                // moduleType keeps its previous value. Casting a byte to the enum does not check
                // that the value is defined.
                moduleType = (EExternalSocketModuleType)r.ReadByte();
            }
            catch
            {
            }
            // ReadByte gives a byte, which widens to int through the property type. The base
            // therefore stores a boxed int, which the (int) unbox in the address getter needs.
            // These reads are not guarded, so a short stream throws to the caller.
            address = r.ReadByte();                    
            modulers485 = r.ReadBoolean();
            moduleAN = r.ReadBoolean();
            moduleprofibus = r.ReadBoolean();
            // Returns true whenever no exception escapes, so a failure shows up only as an
            // exception.
            return true;
        }

        public bool Deserialize_Part2(BinaryReader r)
        {
            modulers232_3 = r.ReadBoolean();
            return true;
        }

        public bool Modyfied_Part1()
        {
            // The short-circuit OR returns true as soon as any of the five Part1 parameters
            // reports a change, and later ones are then not queried.
            return this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleType)) ||
                   this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.address)) ||
                   this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers485)) ||
                   this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleAN)) ||
                   this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleprofibus));
        }

        public bool Modyfied_Part2()
        {
            return this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers232_3));
        }

        public void ResetParamModyfication_Part1()
        {
            // Clears the same five parameters that Modyfied_Part1 checks and Serialize_Part1
            // writes. The three lists must stay in step.
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleType));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.address));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers485));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleAN));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleprofibus));
        }

        public void ResetParamModyfication_Part2()
        {
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers232_3));
        }
        #region Parameters
        public bool modulers232_3
        {
            get
            {
                // Value is unboxed directly, so the object stored under this name must be a bool.
                return (bool)this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers232_3)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers232_3)].Value = value;
            }
        }
        #endregion
        /************************************************************************************/
        #region Parameters
        public EExternalSocketModuleType moduleType
        {
            get
            {
                // Unboxes the stored object as EExternalSocketModuleType, so only that enum type
                // may be assigned under this name.
                return (EExternalSocketModuleType)this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleType)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleType)].Value = value;
            }
        }
        /************************************************************************************/
        public bool moduleprofibus
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleprofibus)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleprofibus)].Value = value;
            }
        }
        /************************************************************************************/
        public bool modulers485
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers485)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.modulers485)].Value = value;
            }
        }
        /************************************************************************************/
        public bool moduleAN
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleAN)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.moduleAN)].Value = value;
            }
        }
        /************************************************************************************/
        public int address
        {
            get
            {
                return (int)this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.address)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(this, x => x.address)].Value = value;
            }
        }
        #endregion
    }
}
