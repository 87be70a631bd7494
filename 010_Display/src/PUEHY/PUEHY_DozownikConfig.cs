/*
 * Holds dispensing settings: two 32-bit and two 64-bit output masks plus five yes/no options, each
 * kept in a ModuleParameters entry keyed by MemberName.GetMemberName for its property. The
 * settings fall into three fixed groups, and each group has its own Serialize, Deserialize,
 * Modyfied and ResetParamModyfication method, so a caller can write, read, check or clear one
 * group at a time. Part1 covers the two int masks and four flags, Part2 only CyklAutomatyczny, and
 * Part3 the two UInt64 masks. Bytes written by Serialize_PartN must be read back by the matching
 * Deserialize_PartN at the same stream position, since no part carries a tag or length.
 */
using System;
using System.Windows.Forms;
using Display.Model;
using MiroVex.Static;
using System.Linq.Expressions;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_DozownikConfig : ModuleParameters
    {
        /// <summary>
        /// The entry key comes from MemberName.GetMemberName on the lambda x =&gt;
        /// x.MaskaWyjscDozowania, and every property below follows the same pattern with its own
        /// lambda.
        /// </summary>
        public int MaskaWyjscDozowania
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania)].Value = value; }
        }

        public int MaskaWyjscDozowaniaSzybkiego
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego)].Value = value; }
        }

        public bool PotwiedzajSkladnikiDozowaneRecznie
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PotwiedzajSkladnikiDozowaneRecznie)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PotwiedzajSkladnikiDozowaneRecznie)].Value = value; }
        }

        public bool PytajOMnoznik
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOMnoznik)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOMnoznik)].Value = value; }
        }

        public bool PytajOLiczbeCykli
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOLiczbeCykli)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOLiczbeCykli)].Value = value; }
        }

        public bool ZawszeTaruj
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.ZawszeTaruj)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.ZawszeTaruj)].Value = value; }
        }

        public bool CyklAutomatyczny
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.CyklAutomatyczny)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.CyklAutomatyczny)].Value = value; }
        }

        /// <summary>
        /// This is a separate entry from MaskaWyjscDozowania, and nothing in this class copies one
        /// mask into the other, so each must be set on its own.
        /// </summary>
        public UInt64 MaskaWyjscDozowania64
        {
            get { return (UInt64)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania64)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania64)].Value = value; }
        }

        public UInt64 MaskaWyjscDozowaniaSzybkiego64
        {
            get { return (UInt64)this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego64)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego64)].Value = value; }
        }

        public PUEHY_DozownikConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Defaults are set with ReportChanging off, then it is turned back on and Modyfied
            // cleared, so a new instance starts unmodified with PotwiedzajSkladnikiDozowaneRecznie
            // true and every other setting false or zero.
            ReportChanging = false;

            MaskaWyjscDozowania = 0;
            MaskaWyjscDozowaniaSzybkiego = 0;
            PotwiedzajSkladnikiDozowaneRecznie = true;
            PytajOMnoznik = false;
            PytajOLiczbeCykli = false;
            ZawszeTaruj = false;
            CyklAutomatyczny = false;

            MaskaWyjscDozowania64 = 0;
            MaskaWyjscDozowaniaSzybkiego64 = 0;

            ReportChanging = true;
            Modyfied = false;
        }

        // Savers -------------------------------------------------------------
        public void Serialize_Part1(BinaryWriter w)
        {
            // Writes 12 bytes: two little-endian Int32 values of 4 bytes each, then four bools of
            // one byte each. Deserialize_Part1 must read them in this same order.
            w.Write(MaskaWyjscDozowania);
            w.Write(MaskaWyjscDozowaniaSzybkiego);
            w.Write(PotwiedzajSkladnikiDozowaneRecznie);
            w.Write(PytajOMnoznik);
            w.Write(PytajOLiczbeCykli);
            w.Write(ZawszeTaruj);
        }

        public void Serialize_Part2(BinaryWriter w)
        {
            // Writes a single byte, which Deserialize_Part2 reads back.
            w.Write(CyklAutomatyczny);
        }

        public void Serialize_Part3(BinaryWriter w)
        {
            // Writes 16 bytes, two UInt64 values of 8 bytes each.
            w.Write(MaskaWyjscDozowania64);
            w.Write(MaskaWyjscDozowaniaSzybkiego64);
        }

        // Loaders ------------------------------------------------------------

        public bool Deserialize_Part1(BinaryReader r)
        {
            // Nothing here catches exceptions, so a stream that ends early makes BinaryReader
            // throw, and the fields read before that point keep their new values.
            MaskaWyjscDozowania = r.ReadInt32();
            MaskaWyjscDozowaniaSzybkiego = r.ReadInt32();
            PotwiedzajSkladnikiDozowaneRecznie = r.ReadBoolean();
            PytajOMnoznik = r.ReadBoolean();
            PytajOLiczbeCykli = r.ReadBoolean();
            ZawszeTaruj = r.ReadBoolean();

            // Returns true in every case that does not throw, so the result does not signal a bad
            // value.
            return true;
        }

        public bool Deserialize_Part2(BinaryReader r)
        {
            CyklAutomatyczny = r.ReadBoolean();
            
            return true;
        }

        public bool Deserialize_Part3(BinaryReader r)
        {
            // ReadUInt64 matches the UInt64 written by Serialize_Part3, and reading with any other
            // width would shift every later field in the stream.
            MaskaWyjscDozowania64 = r.ReadUInt64();
            MaskaWyjscDozowaniaSzybkiego64 = r.ReadUInt64();

            return true;
        }

        // Modyfied -----------------------------------------------------------
        public bool Modyfied_Part1()
        {
            // True as soon as any Part1 setting reports a change. Because || stops at the first
            // true, the later ParamModyfied calls are skipped. The six names here must match those
            // written by Serialize_Part1 for the groups to stay consistent.
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania)) ||
                    ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego)) ||
                    ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PotwiedzajSkladnikiDozowaneRecznie)) ||
                    ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOMnoznik)) ||
                    ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOLiczbeCykli)) ||
                    ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.ZawszeTaruj)));
        }

        public bool Modyfied_Part2()
        {
            return ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.CyklAutomatyczny));
        }

        public bool Modyfied_Part3()
        {
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania64)) ||
                    ParamModyfied(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego64)));
        }

        // Reset modifications ------------------------------------------------
        public void ResetParamModyfication_Part1()
        {
            // Clears the change state of the same six settings that Modyfied_Part1 checks. A
            // setting added to Part1 has to be added in all four Part1 methods.
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PotwiedzajSkladnikiDozowaneRecznie));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOMnoznik));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.PytajOLiczbeCykli));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.ZawszeTaruj));
        }

        public void ResetParamModyfication_Part2()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.CyklAutomatyczny));
        }

        public void ResetParamModyfication_Part3()
        {
            // Clears only the two 64-bit masks, while the 32-bit masks are cleared by
            // ResetParamModyfication_Part1.
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowania64));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DozownikConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego64));
        }
    }
}
