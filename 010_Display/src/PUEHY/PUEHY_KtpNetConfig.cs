/*
 * Holds one module's settings as typed properties over the base ModuleParameters store, where each
 * value sits under the entry keyed by its property's name. The constructor assigns defaults while
 * ReportChanging is off, then turns reporting back on and clears Modyfied. The settings fall into
 * four groups, and each group has a matching serialize, deserialize, modified check and reset
 * method. Each serialize/deserialize pair must keep the same field order, because the binary
 * stream carries no field names. A caller must also read the parts back in the same order it wrote
 * them.
 */
using Display.Model;
using System.Drawing.Design;

namespace Display.PUEHY
{
    /// <summary>
    /// Each property reads and writes the base indexer entry named after itself, taking the name
    /// from a lambda, so renaming a property also renames its storage key.
    /// </summary>
    public class PUEHY_KtpNetConfig : ModuleParameters
    {
        public PUEHY_KtpNetConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // The defaults are assigned between switching ReportChanging off and back on, so any
            // new default belongs inside that bracket.
            ReportChanging = false;

            CzyWyznaczacSredniaTare = false;
            PomiaryWRaportach = true;
            LicznoscPartii = 100;
            IloscOpakowan = 10;
            NumerPartii = "";
            PytajONrPartii = false;
            PlatformaKontroli = ELiczbaPlatform.D_1;
            ForceBrutto = true;
            // Goes through the range-checked setter; 0 lies inside 0..200, so it is stored.
            KontrolaZapisu = 0;
            PytajOLicznoscPartii = false;
            PytajOLicznoscProbki = false;
            PytajOZmiennaUniw = false;
            PytajOKontrahenta = false;
            PytajOLinieProdukcyjne = false;
            PytajOZmiennaUniw = false;
            WidokStandardowy = false;
            
            ReportChanging = true;

            // Cleared last, after reporting is back on, so a freshly built object starts out
            // unmodified.
            Modyfied = false;
        }

        #region SERIALIZATION
        /// <summary>
        /// Writes group 1 in the exact order Deserialize_Part1 reads it: bools as one byte, ints as
        /// four bytes, and the string with a length prefix. With the defaults this gives false,
        /// true, 100, 10, an empty string as a single zero length byte, false, the platform byte,
        /// and true.
        /// </summary>
        public void Serialize_Part1(System.IO.BinaryWriter w)
        {
            w.Write(CzyWyznaczacSredniaTare);
            w.Write(PomiaryWRaportach);
            w.Write(LicznoscPartii);
            w.Write(IloscOpakowan);
            w.Write(NumerPartii);
            w.Write(PytajONrPartii);
            // The enum is narrowed to one byte, so only underlying values 0..255 survive the round
            // trip.
            w.Write((byte)PlatformaKontroli);
            w.Write(ForceBrutto);
        }

        /// <summary>
        /// Group 2 is the single four-byte KontrolaZapisu value.
        /// </summary>
        public void Serialize_Part2(System.IO.BinaryWriter w)
        {
            w.Write(KontrolaZapisu);
        }

        /// <summary>
        /// Group 3 is two one-byte bools, in the order Deserialize_Part3 expects.
        /// </summary>
        public void Serialize_Part3(System.IO.BinaryWriter w)
        {
            w.Write(PytajOLicznoscPartii);
            w.Write(PytajOLicznoscProbki);
        }

        /// <summary>
        /// Group 4 is four bools, and their order must match Deserialize_Part4.
        /// </summary>
        public void Serialize_Part4(System.IO.BinaryWriter w)
        {
            w.Write(PytajOKontrahenta);
            w.Write(PytajOLinieProdukcyjne);
            w.Write(PytajOZmiennaUniw);
            w.Write(WidokStandardowy);
        }

        /// <summary>
        /// Always returns true once it reaches the end; a stream that is too short surfaces as an
        /// exception from the reader rather than as false, except for the guarded platform byte.
        /// </summary>
        public bool Deserialize_Part1(System.IO.BinaryReader r)
        {
            CzyWyznaczacSredniaTare = r.ReadBoolean();
            PomiaryWRaportach = r.ReadBoolean();
            LicznoscPartii = r.ReadInt32();
            IloscOpakowan = r.ReadInt32();
            NumerPartii = r.ReadString();
            PytajONrPartii = r.ReadBoolean();
            // If reading the platform byte throws, the exception is swallowed and
            // PlatformaKontroli keeps its previous value; the cast accepts any byte, whether or
            // not the enum names it.
            try
            {
                PlatformaKontroli = (ELiczbaPlatform)r.ReadByte();
            }
            catch { }
            ForceBrutto = r.ReadBoolean();
            return true;
        }

        public bool Deserialize_Part2(System.IO.BinaryReader r)
        {
            // Passes through the range-checked setter, so a stored value such as 250 is not kept;
            // the old value stays and only a change notification is raised.
            KontrolaZapisu = r.ReadInt32();
            return true;
        }

        public bool Deserialize_Part3(System.IO.BinaryReader r)
        {
            PytajOLicznoscPartii = r.ReadBoolean();
            PytajOLicznoscProbki = r.ReadBoolean();
            return true;
        }

        /// <summary>
        /// Reads four bools in the order Serialize_Part4 wrote them; swapping two lines here would
        /// silently exchange their values.
        /// </summary>
        public bool Deserialize_Part4(System.IO.BinaryReader r)
        {
            PytajOKontrahenta = r.ReadBoolean();
            PytajOLinieProdukcyjne = r.ReadBoolean();
            PytajOZmiennaUniw = r.ReadBoolean();
            WidokStandardowy = r.ReadBoolean();
            return true;
        }
        #endregion

        #region MODYFIED

        /// <summary>
        /// True when the base ParamModyfied marks any group-1 parameter; the || chain stops at the
        /// first true, so later parameters are not queried once one is found.
        /// </summary>
        public bool Modyfied_Part1()
        {
            return
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.CzyWyznaczacSredniaTare)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PomiaryWRaportach)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.LicznoscPartii)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.IloscOpakowan)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.NumerPartii)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajONrPartii)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PlatformaKontroli)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.ForceBrutto));
        }

        /// <summary>
        /// Covers only KontrolaZapisu, the single member of group 2.
        /// </summary>
        public bool Modyfied_Part2()
        {
            return
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.KontrolaZapisu));
        }

        /// <summary>
        /// The group-3 check; it lists the same two flags as Serialize_Part3.
        /// </summary>
        public bool Modyfied_Part3()
        {
            return
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscPartii)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscProbki));
        }

        /// <summary>
        /// The group-4 check; it lists the same four flags as Serialize_Part4.
        /// </summary>
        public bool Modyfied_Part4()
        {
            return
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOKontrahenta)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLinieProdukcyjne)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOZmiennaUniw)) ||
                ParamModyfied(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.WidokStandardowy));
        }

        #endregion

        #region RESET MODYFIED

        /// <summary>
        /// Clears the modified mark of every group-1 parameter; keep this list in step with
        /// Serialize_Part1 and Modyfied_Part1 when adding a field.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.CzyWyznaczacSredniaTare));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PomiaryWRaportach));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.LicznoscPartii));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.IloscOpakowan));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.NumerPartii));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajONrPartii));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PlatformaKontroli));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.ForceBrutto));
        }

        /// <summary>
        /// Clears the mark of the single group-2 parameter.
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.KontrolaZapisu));
        }

        /// <summary>
        /// Clears the marks of the group-3 parameters.
        /// </summary>
        public void ResetParamModyfication_Part3()
        {
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscPartii));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscProbki));
        }

        /// <summary>
        /// Clears the marks of the group-4 parameters, matching the list in Modyfied_Part4.
        /// </summary>
        public void ResetParamModyfication_Part4()
        {
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOKontrahenta));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLinieProdukcyjne));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOZmiennaUniw));
            ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.WidokStandardowy));
        }

        #endregion

        #region PROPERTIES

        public ELiczbaPlatform PlatformaKontroli
        {
            // The getter unboxes the stored object with a cast, so the entry must hold a value of
            // this enum type or the cast throws.
            get { return (ELiczbaPlatform)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PlatformaKontroli)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PlatformaKontroli)].Value = value; }
        }

        public bool PytajONrPartii
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajONrPartii)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajONrPartii)].Value = value; }
        }

        public bool CzyWyznaczacSredniaTare
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.CzyWyznaczacSredniaTare)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.CzyWyznaczacSredniaTare)].Value = value; }
        }

        public bool PomiaryWRaportach
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PomiaryWRaportach)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PomiaryWRaportach)].Value = value; }
        }

        public int LicznoscPartii
        {
            get { return (int)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.LicznoscPartii)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.LicznoscPartii)].Value = value; }
        }

        public int IloscOpakowan
        {
            get { return (int)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.IloscOpakowan)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.IloscOpakowan)].Value = value; }
        }

        public string NumerPartii
        {
            // The value is read back by a cast to string, so a null entry comes back as null,
            // while Serialize_Part1 writes whatever this returns.
            get { return (string)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.NumerPartii)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.NumerPartii)].Value = value; }
        }

        public bool ForceBrutto
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.ForceBrutto)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.ForceBrutto)].Value = value; }
        }

        public int KontrolaZapisu
        {
            get { return (int)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.KontrolaZapisu)].Value; }
            set
            {
                // Values outside 0..200 are not stored. For example, setting 201 leaves the old
                // value in place and raises a change notification for the property, so listeners
                // re-read the unchanged value.
                if (value < 0 || value > 200)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.KontrolaZapisu));
                }
                else this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.KontrolaZapisu)].Value = value;
            }
        }

        public bool PytajOLicznoscPartii
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscPartii)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscPartii)].Value = value; }
        }

        public bool PytajOLicznoscProbki
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscProbki)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLicznoscProbki)].Value = value; }
        }

        public bool PytajOKontrahenta
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOKontrahenta)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOKontrahenta)].Value = value; }
        }

        public bool PytajOLinieProdukcyjne
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLinieProdukcyjne)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOLinieProdukcyjne)].Value = value; }
        }

        public bool PytajOZmiennaUniw
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOZmiennaUniw)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.PytajOZmiennaUniw)].Value = value; }
        }

        public bool WidokStandardowy
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.WidokStandardowy)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_KtpNetConfig>(this, x => x.WidokStandardowy)].Value = value; }
        }

        #endregion
    }
}
