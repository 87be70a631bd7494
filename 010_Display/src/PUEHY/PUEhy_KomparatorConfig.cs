/*
 * Holds one set of settings as typed properties over the base parameter store, each keyed by the
 * name GetMemberName returns. The constructor sets defaults. Serialize writes the values in a
 * fixed mixed-width layout and Deserialize reads them back in the same order. Three of the enum
 * reads are wrapped so that a failed read keeps the value the property already had.
 */
using Display.Model;
using MiroVex.Static;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_KomparatorConfig : ModuleParameters
    {
        /// <summary>
        /// As in the other settings classes, defaults go in with ReportChanging off, and Modyfied
        /// is cleared at the end so the new object counts as not modified.
        /// </summary>
        public PUEHY_KomparatorConfig(ModuleParameters.EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            this.Metoda = EKomparatorMetoda.ABBA;
            this.LiczbaPomiarow = 10;

            this.PytajOOdwazniki = false;

            this.KaruzelaType = EKaruzelaType.NONE;

            this.LiczbaWzorcowBadanych = 1;

            this.WzorzecWydrukuRaportuKomparatora = "\\default";

            this.Port = EPortAutomatKomparatora.None;
            this.Address = 250;

            DzialkiRozbiegu = -1;

            ReportChanging = true;
            Modyfied = false;
        }


        /// <summary>
        /// Layout: LiczbaPomiarow, Metoda, KaruzelaType and Port each take one byte,
        /// PytajOOdwazniki one byte, LiczbaWzorcowBadanych and DzialkiRozbiegu four bytes each,
        /// Address one byte, and the report template a length-prefixed string. Deserialize must
        /// read the same widths in this order.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            // The unchecked cast keeps only the low eight bits, so the value must be 0 to 255 to
            // load back unchanged. For example, 300 is written as 44.
            w.Write((byte)this.LiczbaPomiarow);
            w.Write((byte)this.Metoda);
            w.Write((byte)KaruzelaType);
            w.Write(PytajOOdwazniki);
            w.Write(LiczbaWzorcowBadanych);
            w.Write(WzorzecWydrukuRaportuKomparatora);
            w.Write((byte)Port);
            w.Write(Address);
            w.Write(DzialkiRozbiegu);
        }

        /// <summary>
        /// Mirrors the Serialize layout width by width and returns true after the last field.
        /// Values that were written as one byte are read with ReadByte and widened back to int or
        /// cast to their enum.
        /// </summary>
        public bool Deserialize(BinaryReader r)
        {
            this.LiczbaPomiarow = r.ReadByte();
            // Casting a byte to an enum never throws, so only ReadByte can fail inside this try.
            // If it does, the empty catch leaves Metoda unchanged and the reads after it continue.
            try
            {
                this.Metoda = (EKomparatorMetoda)r.ReadByte();
            }
            catch { }
            try
            {
                this.KaruzelaType = (EKaruzelaType)r.ReadByte();
            }
            catch
            { }
            this.PytajOOdwazniki = r.ReadBoolean();
            this.LiczbaWzorcowBadanych = r.ReadInt32();
            this.WzorzecWydrukuRaportuKomparatora = r.ReadString();
            try
            {
                this.Port = (EPortAutomatKomparatora)r.ReadByte();
            }
            catch { }
            // Address is written as a single byte, so it is read back with ReadByte and not as an
            // Int32.
            this.Address = r.ReadByte();
            DzialkiRozbiegu = r.ReadInt32();
            return true;
        }

        public int LiczbaPomiarow
        {
            get
            {
                return (int)this[this.GetMemberName(x => x.LiczbaPomiarow)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.LiczbaPomiarow)].Value = value;
            }
        }



        public EKomparatorMetoda Metoda
        {
            get
            {
                return (EKomparatorMetoda)this[this.GetMemberName(x => x.Metoda)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.Metoda)].Value = value;
            }
        }

        public bool PytajOOdwazniki
        {
            get
            {
                return (bool)this[this.GetMemberName(x => x.PytajOOdwazniki)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.PytajOOdwazniki)].Value = value;
            }
        }


        public EKaruzelaType KaruzelaType
        {
            get
            {
                return (EKaruzelaType)this[this.GetMemberName(x => x.KaruzelaType)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.KaruzelaType)].Value = value;
            }
        }

        public int LiczbaWzorcowBadanych
        {
            get
            {
                return (int)this[this.GetMemberName(x => x.LiczbaWzorcowBadanych)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.LiczbaWzorcowBadanych)].Value = value;
            }
        }

        public string WzorzecWydrukuRaportuKomparatora
        {
            get
            {
                return (string)this[this.GetMemberName(x => x.WzorzecWydrukuRaportuKomparatora)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.WzorzecWydrukuRaportuKomparatora)].Value = value;
            }
        }

        public EPortAutomatKomparatora Port
        {
            get
            {
                return (EPortAutomatKomparatora)this[this.GetMemberName(x => x.Port)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.Port)].Value = value;
            }
        }
        public byte Address
        {
            get
            {
                // The unbox succeeds only if the store holds a boxed byte. The setter stores a
                // byte, so values set through this property read back correctly.
                return (byte)this[this.GetMemberName(x => x.Address)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.Address)].Value = value;
            }
        }
        public int DzialkiRozbiegu
        {
            get
            {
                return (int)this[this.GetMemberName(x => x.DzialkiRozbiegu)].Value;
            }
            set
            {
                this[this.GetMemberName(x => x.DzialkiRozbiegu)].Value = value;
            }
        }
    }
}
