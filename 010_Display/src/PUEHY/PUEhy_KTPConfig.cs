/*
 * Holds one set of settings as typed properties over the base parameter store: each property reads
 * and writes the store entry whose key comes from GetMemberName. The constructor fills in
 * defaults, Serialize writes all seven values in a fixed order, and Deserialize reads them back in
 * the same order. A stream written by Serialize can therefore be loaded only by a Deserialize that
 * expects the same order and types.
 */
using Display.Model;
using MiroVex.Static;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_KtpConfig : ModuleParameters
    {
        /// <summary>
        /// Defaults are assigned with ReportChanging switched off and switched back on afterwards,
        /// and Modyfied is then set to false, so a fresh object starts out not modified.
        /// </summary>
        public PUEHY_KtpConfig(ModuleParameters.EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            CzyWyznaczacSredniaTare = false;
            PomiaryWRaportach = true;
            LicznoscPartii = 100;
            IloscOpakowan = 10;
            NumerPartii = "";

            WzorzecWydrukuRaportu = "\\default";
            WzorzecWydrukuSredniejTary = "\\default";

            ReportChanging = true;
            Modyfied = false;
        }


        /// <summary>
        /// Layout is two one-byte booleans, two four-byte little-endian Int32 values, then three
        /// length-prefixed strings. Any change here needs the same change in Deserialize, or every
        /// later field is read from the wrong bytes.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            w.Write(CzyWyznaczacSredniaTare);
            w.Write(PomiaryWRaportach);
            w.Write(this.LicznoscPartii);
            w.Write(this.IloscOpakowan);
            // BinaryWriter.Write(string) throws ArgumentNullException on null, so NumerPartii and
            // both print templates must not be null at this point.
            w.Write(this.NumerPartii);
            w.Write(WzorzecWydrukuRaportu);
            w.Write(WzorzecWydrukuSredniejTary);
        }

        /// <summary>
        /// Reads the fields in the order Serialize wrote them and returns true once all are read. A
        /// stream that ends early makes BinaryReader throw EndOfStreamException, which is not
        /// caught, so some properties may already hold new values.
        /// </summary>
        public bool Deserialize(BinaryReader r)
        {
            this.CzyWyznaczacSredniaTare = r.ReadBoolean();
            this.PomiaryWRaportach = r.ReadBoolean();
            this.LicznoscPartii = r.ReadInt32();
            this.IloscOpakowan = r.ReadInt32();
            this.NumerPartii = r.ReadString();
            this.WzorzecWydrukuRaportu = r.ReadString();
            this.WzorzecWydrukuSredniejTary = r.ReadString();
            return true;
        }

        public bool CzyWyznaczacSredniaTare
        {
            get
            {
                // Each getter unboxes the stored object into the property's declared type, so the
                // store entry must hold exactly that type, for example a boxed int for
                // LicznoscPartii.
                return (bool)this[this.GetMemberName(x => x.CzyWyznaczacSredniaTare)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.CzyWyznaczacSredniaTare)].Value = value;
            }
        }


        /// <summary>
        /// Raporty
        /// </summary>
        public bool PomiaryWRaportach
        {
            get
            {
                return (bool)this[this.GetMemberName(x => x.PomiaryWRaportach)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.PomiaryWRaportach)].Value = value;
            }
        }
        public int LicznoscPartii
        {
            get
            {
                return (int)this[this.GetMemberName(x => x.LicznoscPartii)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.LicznoscPartii)].Value = value;
            }
        }
        public int IloscOpakowan
        {
            get
            {
                return (int)this[this.GetMemberName(x => x.IloscOpakowan)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.IloscOpakowan)].Value = value;
            }
        }
        public string NumerPartii
        {
            get
            {
                return (string)this[this.GetMemberName(x => x.NumerPartii)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.NumerPartii)].Value = value;
            }
        }
        public string WzorzecWydrukuRaportu
        {
            get
            {
                return (string)this[this.GetMemberName(x => x.WzorzecWydrukuRaportu)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.WzorzecWydrukuRaportu)].Value = value;
            }
        }
        public string WzorzecWydrukuSredniejTary
        {
            get
            {
                return (string)this[this.GetMemberName(x => x.WzorzecWydrukuSredniejTary)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.WzorzecWydrukuSredniejTary)].Value = value;
            }
        }
    }
}
