/*
 * Keeps the barcode reader settings in a binary stream: the port, a prefix and suffix, and for
 * each kind of data a selection mode plus start/end marker strings and an offset/length pair. Read
 * and Write handle the main block, and ReadNew and WriteNew a second block with only the
 * ZmienneUniw2 and ZmienneUniw3 fields. Each reader must take fields in exactly the order its
 * writer emitted them. SetValueByVarName and GetValuesByVarName expose eight of the fields as text
 * name/value pairs.
 */
using System;
using Rendatro.Communication;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class BarCodeReaderConfig
    {

        /// <summary>
        /// Port, Offset and Length go to the stream as single bytes, so only 0 to 255 survive a
        /// Write/Read round trip; these are separate from the per-field offsets below.
        /// </summary>
        public EBarCodeReaderPorts Port;
        public int Offset;
        public int Length;
        /// <summary>
        /// Each selection is cast to a byte when written, so only values below 256 round-trip;
        /// WyborTowar starts at KodEAN and every other EBarCodeReaderWybor field at None.
        /// </summary>
        public EBarCodeReaderWybor WyborTowar;
        public EBarCodeReaderWybor WyborKontrahent;
        public EBarCodeReaderWybor WyborOpakowanie;
        public EBarCodeReaderWybor WyborMagazynSource;
        public EBarCodeReaderWybor WyborMagazynDest;
        public EBarCodeReaderWybor WyborDozownik;
        public EBarCodeReaderWybor WyborSamochod;
        public EBarCodeReaderWybor WyborZmienneUniw;
        public EBarCodeReaderWybor WyborRecepturaProsta;
        public EBarCodeReaderWybor WyborRecepturaProstaSkladnik;
        /// <summary>
        /// The series and batch switches are No/Yes flags rather than selection modes; both start
        /// at No and each is stored as one byte.
        /// </summary>
        public ENoYes WyborNumerSerii;
        public ENoYes WyborNumerPartii;

        /// <summary>
        /// FullBarCode, EmptyBarcode, LastBarCode, LastFullBarcode and LastFullBarcodeTime are not
        /// written by Write or WriteNew, so a freshly loaded instance holds the constructor values,
        /// not saved ones.
        /// </summary>
        public string FullBarCode;
        public string EmptyBarcode;
        public string LastBarCode;
        public string LastFullBarcode;
        public DateTime LastFullBarcodeTime;
        public string Prefiks;
        public string Sufiks;
        /// <summary>
        /// The constructor sets every marker string to empty, which lets Write run on a fresh
        /// instance; BinaryWriter.Write throws on a null string, so none may be set to null.
        /// </summary>
        public string ZnacznikPoczTowar;
        public string ZnacznikKoniecTowar;
        public string ZnacznikPoczKontrahent;
        public string ZnacznikKoniecKontrahent;
        public string ZnacznikPoczOpakowanie;
        public string ZnacznikKoniecOpakowanie;
        public string ZnacznikPoczMagazynSource;
        public string ZnacznikKoniecMagazynSource;
        public string ZnacznikPoczDozownik;
        public string ZnacznikKoniecDozownik;
        public string ZnacznikPoczMagazynDest;
        public string ZnacznikKoniecMagazynDest;
        public string ZnacznikPoczSamochod;
        public string ZnacznikKoniecSamochod;
        public string ZnacznikPoczNrSerii;
        public string ZnacznikKoniecNrSerii;
        public string ZnacznikPoczNrPartii;
        public string ZnacznikKoniecNrPartii;
        public string ZnacznikPoczRecepturaProsta;
        public string ZnacznikKoniecRecepturaProsta;
        public string ZnacznikPoczRecepturaProstaSkladnik;
        public string ZnacznikKoniecRecepturaProstaSkladnik;

        /// <summary>
        /// These pairs are stored as four-byte integers. There is one OffsetMagazyn/LengthMagazyn
        /// pair, although markers and selections exist separately for source and destination.
        /// </summary>
        public int OffsetTowar;
        public int LengthTowar;
        public int OffsetKontrahent;
        public int LengthKontrahent;
        public int OffsetOpakowanie;
        public int LengthOpakowanie;
        public int OffsetMagazyn;
        public int LengthMagazyn;
        public int OffsetDozownik;
        public int LengthDozownik;
        public int OffsetSamochod;
        public int LengthSamochod;
        public int OffsetNrSerii;
        public int LengthNrSerii;
        public int OffsetZmienneUniw;
        public int LengthZmienneUniw;
        public int OffsetNrPartii;
        public int LengthNrPartii;
        public int OffsetRecepturaProsta;
        public int LengthRecepturaProsta;
        public int OffsetRecepturaProstaSkladnik;
        public int LengthRecepturaProstaSkladnik;

        /// <summary>
        /// The first ZmienneUniw marker pair goes through Read and Write; sets 2 and 3 travel only
        /// through ReadNew and WriteNew and have no Wybor selection of their own.
        /// </summary>
        public string ZnacznikPoczZmienneUniw;
        public string ZnacznikKoniecZmienneUniw;
        public int OffsetZmienneUniw2;
        public int LengthZmienneUniw2;
        public string ZnacznikPoczZmienneUniw2;
        public string ZnacznikKoniecZmienneUniw2;
        public int OffsetZmienneUniw3;
        public int LengthZmienneUniw3;
        public string ZnacznikPoczZmienneUniw3;
        public string ZnacznikKoniecZmienneUniw3;

        public BarCodeReaderConfig(int olej)
        {
            Port = EBarCodeReaderPorts.None; Offset = 0; Length = 0;
            WyborTowar = EBarCodeReaderWybor.KodEAN; WyborKontrahent = EBarCodeReaderWybor.None;
            WyborOpakowanie = EBarCodeReaderWybor.None; WyborMagazynSource = EBarCodeReaderWybor.None;
            WyborMagazynDest = EBarCodeReaderWybor.None; WyborDozownik = EBarCodeReaderWybor.None;
            WyborSamochod = EBarCodeReaderWybor.None; WyborZmienneUniw = EBarCodeReaderWybor.None;
            WyborRecepturaProsta = EBarCodeReaderWybor.None; WyborNumerSerii = ENoYes.No; WyborNumerPartii = ENoYes.No; WyborRecepturaProstaSkladnik = EBarCodeReaderWybor.None;
            // These three start as a single space, not an empty string, so string.IsNullOrEmpty
            // reports false for them on a fresh instance.
            FullBarCode = " "; EmptyBarcode = " "; LastBarCode = " ";
            Prefiks = "01"; Sufiks = "0d";
            ZnacznikPoczTowar = string.Empty; ZnacznikKoniecTowar = string.Empty;
            ZnacznikPoczKontrahent = string.Empty; ZnacznikKoniecKontrahent = string.Empty;
            ZnacznikPoczOpakowanie = string.Empty; ZnacznikKoniecOpakowanie = string.Empty;
            ZnacznikPoczMagazynSource = string.Empty; ZnacznikKoniecMagazynSource = string.Empty;
            ZnacznikPoczDozownik = string.Empty; ZnacznikKoniecDozownik = string.Empty;
            ZnacznikPoczMagazynDest = string.Empty; ZnacznikKoniecMagazynDest = string.Empty;
            ZnacznikPoczSamochod = string.Empty; ZnacznikKoniecSamochod = string.Empty;
            ZnacznikPoczNrSerii = string.Empty; ZnacznikKoniecNrSerii = string.Empty;
            ZnacznikPoczRecepturaProsta = string.Empty; ZnacznikKoniecRecepturaProsta = string.Empty;
            ZnacznikPoczRecepturaProstaSkladnik = string.Empty; ZnacznikKoniecRecepturaProstaSkladnik = string.Empty;
            OffsetTowar = 0; LengthTowar = 0;
            OffsetKontrahent = 0; LengthKontrahent = 0;
            OffsetOpakowanie = 0; LengthOpakowanie = 0;
            OffsetMagazyn = 0; LengthMagazyn = 0;
            OffsetDozownik = 0; LengthDozownik = 0;
            OffsetSamochod = 0; LengthSamochod = 0;
            OffsetNrSerii = 0; LengthNrSerii = 0;
            OffsetZmienneUniw = 0; LengthZmienneUniw = 0;
            OffsetRecepturaProsta = 0; LengthRecepturaProsta = 0;
            OffsetRecepturaProstaSkladnik = 0; LengthRecepturaProstaSkladnik = 0;
            ZnacznikPoczZmienneUniw = string.Empty; ZnacznikKoniecZmienneUniw = string.Empty;
            // Starts at the local time of construction; since it is not serialized, a loaded
            // configuration carries its creation time.
            LastFullBarcode = string.Empty; LastFullBarcodeTime = DateTime.Now;
            OffsetNrPartii = 0; LengthNrPartii = 0;
            ZnacznikPoczNrPartii = string.Empty; ZnacznikKoniecNrPartii = string.Empty;
            OffsetZmienneUniw2 = 0; LengthZmienneUniw2 = 0;
            ZnacznikPoczZmienneUniw2 = string.Empty; ZnacznikKoniecZmienneUniw2 = string.Empty;
            OffsetZmienneUniw3 = 0; LengthZmienneUniw3 = 0;
            ZnacznikPoczZmienneUniw3 = string.Empty; ZnacznikKoniecZmienneUniw3 = string.Empty;
        }

        /// <summary>
        /// Reads set 2's two marker strings, offset and length, then the same four values for set
        /// 3. It reads unconditionally, whatever version is passed, so the caller decides whether
        /// the block is present.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            ZnacznikPoczZmienneUniw2 = r.ReadString();
            ZnacznikKoniecZmienneUniw2 = r.ReadString();
            OffsetZmienneUniw2 = r.ReadInt32();
            LengthZmienneUniw2 = r.ReadInt32();
            ZnacznikPoczZmienneUniw3 = r.ReadString();
            ZnacznikKoniecZmienneUniw3 = r.ReadString();
            OffsetZmienneUniw3 = r.ReadInt32();
            LengthZmienneUniw3 = r.ReadInt32();
        }

        /// <summary>
        /// The stream order differs from declaration order, for example WyborSamochod comes after
        /// the dispenser markers and WyborZmienneUniw after the serial-number lengths, so every
        /// change must be mirrored in Write. A short stream makes BinaryReader throw
        /// EndOfStreamException after earlier fields are already overwritten.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Port = (EBarCodeReaderPorts)r.ReadByte();
            Offset = r.ReadByte();
            Length = r.ReadByte();
            Prefiks = r.ReadString();
            Sufiks = r.ReadString();
            WyborTowar = (EBarCodeReaderWybor)r.ReadByte();
            WyborKontrahent = (EBarCodeReaderWybor)r.ReadByte();
            WyborOpakowanie = (EBarCodeReaderWybor)r.ReadByte();
            WyborMagazynSource = (EBarCodeReaderWybor)r.ReadByte();
            WyborMagazynDest = (EBarCodeReaderWybor)r.ReadByte();
            WyborDozownik = (EBarCodeReaderWybor)r.ReadByte();
            ZnacznikPoczTowar = r.ReadString();
            ZnacznikKoniecTowar = r.ReadString();
            ZnacznikPoczKontrahent = r.ReadString();
            ZnacznikKoniecKontrahent = r.ReadString();
            ZnacznikPoczOpakowanie = r.ReadString();
            ZnacznikKoniecOpakowanie = r.ReadString();
            ZnacznikPoczMagazynSource = r.ReadString();
            ZnacznikKoniecMagazynSource = r.ReadString();
            ZnacznikPoczMagazynDest = r.ReadString();
            ZnacznikKoniecMagazynDest = r.ReadString();
            ZnacznikPoczDozownik = r.ReadString();
            ZnacznikKoniecDozownik = r.ReadString();
            WyborSamochod = (EBarCodeReaderWybor)r.ReadByte();
            ZnacznikPoczSamochod = r.ReadString();
            ZnacznikKoniecSamochod = r.ReadString();
            ZnacznikPoczNrSerii = r.ReadString();
            ZnacznikKoniecNrSerii = r.ReadString();
            ZnacznikPoczZmienneUniw= r.ReadString();
            ZnacznikKoniecZmienneUniw = r.ReadString();
            OffsetTowar = r.ReadInt32();
            LengthTowar = r.ReadInt32();
            OffsetKontrahent = r.ReadInt32();
            LengthKontrahent = r.ReadInt32();
            OffsetOpakowanie = r.ReadInt32();
            LengthOpakowanie = r.ReadInt32();
            OffsetMagazyn = r.ReadInt32();
            LengthMagazyn = r.ReadInt32();
            OffsetDozownik = r.ReadInt32();
            LengthDozownik = r.ReadInt32();
            OffsetSamochod = r.ReadInt32();
            LengthSamochod = r.ReadInt32();
            OffsetNrSerii = r.ReadInt32();
            LengthNrSerii = r.ReadInt32();
            WyborZmienneUniw = (EBarCodeReaderWybor)r.ReadByte();
            OffsetZmienneUniw = r.ReadInt32();
            LengthZmienneUniw = r.ReadInt32();
            WyborNumerSerii = (ENoYes)r.ReadByte();
            WyborNumerPartii = (ENoYes)r.ReadByte();
            OffsetNrPartii = r.ReadInt32();
            LengthNrPartii = r.ReadInt32();
            ZnacznikPoczNrPartii = r.ReadString();
            ZnacznikKoniecNrPartii = r.ReadString();
            WyborRecepturaProsta = (EBarCodeReaderWybor)r.ReadByte();
            ZnacznikPoczRecepturaProsta = r.ReadString();
            ZnacznikKoniecRecepturaProsta = r.ReadString();
            OffsetRecepturaProsta = r.ReadInt32();
            LengthRecepturaProsta = r.ReadInt32();
            WyborRecepturaProstaSkladnik = (EBarCodeReaderWybor)r.ReadByte();
            ZnacznikPoczRecepturaProstaSkladnik = r.ReadString();
            ZnacznikKoniecRecepturaProstaSkladnik = r.ReadString();
            OffsetRecepturaProstaSkladnik = r.ReadInt32();
            LengthRecepturaProstaSkladnik = r.ReadInt32();
        }

        /// <summary>
        /// Writes the eight values ReadNew expects, in the same order; the four strings must be
        /// non-null.
        /// </summary>
        public void WriteNew(BinaryWriter w)
        {
            w.Write(ZnacznikPoczZmienneUniw2);
            w.Write(ZnacznikKoniecZmienneUniw2);
            w.Write(OffsetZmienneUniw2);
            w.Write(LengthZmienneUniw2);
            w.Write(ZnacznikPoczZmienneUniw3);
            w.Write(ZnacznikKoniecZmienneUniw3);
            w.Write(OffsetZmienneUniw3);
            w.Write(LengthZmienneUniw3);

        }

        /// <summary>
        /// Each cast to byte keeps only the low eight bits and each string is length-prefixed, so
        /// Read must take exactly this sequence.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            // Example: an Offset of 300 is written as 44 (300 minus 256) and reads back as 44.
            w.Write((byte)Offset);
            w.Write((byte)Length);
            w.Write(Prefiks);
            w.Write(Sufiks);
            w.Write((byte)WyborTowar);
            w.Write((byte)WyborKontrahent);
            w.Write((byte)WyborOpakowanie);
            w.Write((byte)WyborMagazynSource);
            w.Write((byte)WyborMagazynDest);
            w.Write((byte)WyborDozownik);
            w.Write(ZnacznikPoczTowar);
            w.Write(ZnacznikKoniecTowar);
            w.Write(ZnacznikPoczKontrahent);
            w.Write(ZnacznikKoniecKontrahent);
            w.Write(ZnacznikPoczOpakowanie);
            w.Write(ZnacznikKoniecOpakowanie);
            w.Write(ZnacznikPoczMagazynSource);
            w.Write(ZnacznikKoniecMagazynSource);
            w.Write(ZnacznikPoczMagazynDest);
            w.Write(ZnacznikKoniecMagazynDest);
            w.Write(ZnacznikPoczDozownik);
            w.Write(ZnacznikKoniecDozownik);
            w.Write((byte)WyborSamochod);
            w.Write(ZnacznikPoczSamochod);
            w.Write(ZnacznikKoniecSamochod);
            w.Write(ZnacznikPoczNrSerii);
            w.Write(ZnacznikKoniecNrSerii);
            w.Write(ZnacznikPoczZmienneUniw);
            w.Write(ZnacznikKoniecZmienneUniw);
            w.Write(OffsetTowar);
            w.Write(LengthTowar);
            w.Write(OffsetKontrahent);
            w.Write(LengthKontrahent);
            w.Write(OffsetOpakowanie);
            w.Write(LengthOpakowanie);
            w.Write(OffsetMagazyn);
            w.Write(LengthMagazyn);
            w.Write(OffsetDozownik);
            w.Write(LengthDozownik);
            w.Write(OffsetSamochod);
            w.Write(LengthSamochod);
            w.Write(OffsetNrSerii);
            w.Write(LengthNrSerii);
            w.Write((byte)WyborZmienneUniw);
            w.Write(OffsetZmienneUniw);
            w.Write(LengthZmienneUniw);
            w.Write((byte)WyborNumerSerii);
            w.Write((byte)WyborNumerPartii);
            w.Write(OffsetNrPartii);
            w.Write(LengthNrPartii);
            w.Write(ZnacznikPoczNrPartii);
            w.Write(ZnacznikKoniecNrPartii);
            w.Write((byte)WyborRecepturaProsta);
            w.Write(ZnacznikPoczRecepturaProsta);
            w.Write(ZnacznikKoniecRecepturaProsta);
            w.Write(OffsetRecepturaProsta);
            w.Write(LengthRecepturaProsta);
            w.Write((byte)WyborRecepturaProstaSkladnik);
            w.Write(ZnacznikPoczRecepturaProstaSkladnik);
            w.Write(ZnacznikKoniecRecepturaProstaSkladnik);
            w.Write(OffsetRecepturaProstaSkladnik);
            w.Write(LengthRecepturaProstaSkladnik);
        }

        /// <summary>
        /// Sets one of eight fields from text. var is a name path and pos picks the element that
        /// names the field. The method returns true when the value was stored, and false when pos
        /// is past the end or the name is not handled. Numeric text goes through int.Parse, so a
        /// non-numeric value throws FormatException instead of returning false.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            // A path with pos+1 or fewer elements yields false rather than an index exception.
            if (pos >= var.Length)
                return false;
            switch (var[pos])
            {
                // The byte cast keeps only the low eight bits: "258" stores 2 and "-1" stores 255.
                case "Port": Port = (EBarCodeReaderPorts)(byte)int.Parse(value); return true;
                case "WyborTowar": WyborTowar = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "Prefiks": Prefiks = value; return true;
                case "Sufiks": Sufiks = value; return true;			
				case "ZnacznikPoczTowar": ZnacznikPoczTowar = value; return true;
				case "ZnacznikKoniecTowar": ZnacznikKoniecTowar = value; return true;
                case "OffsetTowar": OffsetTowar = int.Parse(value); return true;
				case "LengthTowar": LengthTowar = int.Parse(value); return true;
            }
            // Names not listed above, including existing fields such as OffsetKontrahent, come
            // back as not handled.
            return false;
        }

        /// <summary>
        /// Emits one act.Name=value line, ending in a newline, for each of the eight fields
        /// SetValueByVarName accepts, with enums shown as numbers.
        /// </summary>
        public string GetValuesByVarName(string act)
        {
            // Example: with act "bc" and Port 2, the text starts with bc.Port=2 and a newline.
            // Strings are inserted verbatim, so a Prefiks containing a newline spreads over two
            // lines.
            string sinter = act + ".Port=" + (int)(byte)Port + "\n" +
                act + ".WyborTowar="+(int)(byte)WyborTowar+"\n"+
                act + ".Prefiks=" + Prefiks + "\n" + act +
                   ".Sufiks=" + Sufiks + "\n" +
                    act + ".ZnacznikPoczTowar=" + ZnacznikPoczTowar + "\n" +
                    act + ".ZnacznikKoniecTowar=" + ZnacznikKoniecTowar + "\n" +
                    act + ".OffsetTowar=" + OffsetTowar + "\n" +
                    act + ".LengthTowar=" + LengthTowar + "\n";
            return sinter;
        }
    }
}
