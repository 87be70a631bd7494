/*
 * Settings for KTP weighing: batch size, package count, batch number and several yes/no switches.
 * Read and Write handle a main block of eight fields. ReadNew and WriteNew handle KontrolaZapisu
 * as a separate block, which must be read at the position where it was written. Through
 * IRemoteConfig, five of the fields can be set and listed by name as text.
 */
using System.IO;
using System.Windows.Forms;
using Pue7.DataBase;

namespace Pue7
{
    public struct KtpNetConfig : IRemoteConfig
    {
        public ELiczbaPlatform PlatformaKontroli;
        public ENoYes PytajONrPartii;
        public ENoYes CzyWyznaczacSredniaTare;
        public ENoYes PomiaryWRaportach;
        public int LicznoscPartii;
        public int IloscOpakowan;
        public string NumerPartii;
        public ENoYes ForceBrutto;
        
        /// <summary>
        /// Not part of Read or Write; it is stored only by WriteNew and restored by ReadNew.
        /// </summary>
        public int KontrolaZapisu;

        public KtpNetConfig(int olej)
        {
            CzyWyznaczacSredniaTare = ENoYes.No;
            PomiaryWRaportach = ENoYes.Yes;
            LicznoscPartii = 100;
            IloscOpakowan = 10;
            NumerPartii = "";
            PytajONrPartii = ENoYes.No;
            PlatformaKontroli = ELiczbaPlatform.D_1;
            ForceBrutto = ENoYes.Yes;
            KontrolaZapisu = 0;
        }

        public void Read(BinaryReader r, int version)
        {
            CzyWyznaczacSredniaTare = (ENoYes)r.ReadByte();
            PomiaryWRaportach = (ENoYes)r.ReadByte();
            LicznoscPartii = r.ReadInt32();
            IloscOpakowan = r.ReadInt32();
            NumerPartii = r.ReadString();
            PytajONrPartii = (ENoYes)r.ReadByte();
            PlatformaKontroli = (ELiczbaPlatform)r.ReadByte();
            ForceBrutto = (ENoYes)r.ReadByte();
                       
        }
        public void ReadNew(BinaryReader r, int version)
        {
            KontrolaZapisu = r.ReadInt32();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)CzyWyznaczacSredniaTare);
            w.Write((byte)PomiaryWRaportach);
            w.Write(LicznoscPartii);
            w.Write(IloscOpakowan);
            w.Write(NumerPartii);
            w.Write((byte)PytajONrPartii);
            w.Write((byte)PlatformaKontroli);
            w.Write((byte)ForceBrutto);
            
        }
        public void WriteNew(BinaryWriter w)
        {
            w.Write(KontrolaZapisu);
            
        }

        /// <summary>
        /// Sets the field named by var[pos]. Returns false when pos is past the end of var or when
        /// the name is none of the five handled. int.Parse throws FormatException on non-numeric
        /// text for the two counts. For example, var = {"ktp", "IloscOpakowan"}, pos = 1 and value
        /// "12" set IloscOpakowan to 12 and return true.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            if (pos >= var.Length) return false;
            switch (var[pos])
            {
                case "CzyWyznaczacSredniaTare": CzyWyznaczacSredniaTare = Pue7Util.StrToYesNo(value); return true;
                case "PomiaryWRaportach": PomiaryWRaportach = Pue7Util.StrToYesNo(value); return true;
                case "LicznoscPartii": LicznoscPartii = int.Parse(value); return true;
                case "IloscOpakowan": IloscOpakowan = int.Parse(value); return true;
                case "NumerPartii": NumerPartii = value; return true;
            }
            return false;
        }

        /// <summary>
        /// Builds one "act.Name=value" line, ending in a newline, for each of the five remotely
        /// settable fields. With act "k" and default values, the third line is
        /// "k.LicznoscPartii=100".
        /// </summary>
        public string GetValuesByVarName(string act)
        {
            string s = act+".CzyWyznaczacSredniaTare=" + Pue7Util.YesNoToStr(CzyWyznaczacSredniaTare) 
                + "\n"+act+".PomiaryWRaportach=" + Pue7Util.YesNoToStr(PomiaryWRaportach) 
                + "\n"+act+".LicznoscPartii=" + LicznoscPartii
                + "\n"+act+".IloscOpakowan=" + IloscOpakowan
                + "\n"+act+".NumerPartii=" + NumerPartii 
                + "\n";
            return s;
        }

    }
} 
