using System;
using System.IO;

namespace Pue7
{
    /// <summary>
    /// Bar code reader settings: the port, the start and end bytes of a code (Prefiks, Sufiks, as
    /// hex text), and for each kind of record how a scanned code is matched (Wybor...) and which
    /// part of it is used: from Offset for Length characters, or between the ZnacznikPocz and
    /// ZnacznikKoniec markers. The stored layout is that of the PC-side BarCodeReaderConfig.
    /// </summary>
    public struct BarCodeReaderConfig : IRemoteConfig
    {
        /// <summary>
        /// The fields are declared in the order Read and Write move them, and the ZmienneUniw2 and
        /// 3 fields at the end are the ones ReadNew and WriteNew handle. Keep that order when
        /// adding a field. Add the field to Read, Write, SetValueByVarName and GetValuesByVarName
        /// together.
        /// </summary>
        public EBarCodeReaderPorts Port;
        /// <summary>
        /// Offset and Length are single bytes in memory and on the stream, so they hold 0 to 255.
        /// The per-record offsets and lengths below are Int32.
        /// </summary>
        public byte Offset;
        public byte Length;
        public string Prefiks;
        public string Sufiks;
        /// <summary>
        /// Each Wybor field is stored as one byte, so only enum values from 0 to 255 survive a
        /// Write followed by a Read.
        /// </summary>
        public EBarCodeReaderWybor WyborTowar;
        public EBarCodeReaderWybor WyborKontrahent;
        public EBarCodeReaderWybor WyborOpakowanie;
        public EBarCodeReaderWybor WyborMagazynSource;
        public EBarCodeReaderWybor WyborMagazynDest;
        public EBarCodeReaderWybor WyborDozownik;
        public string ZnacznikPoczTowar;
        public string ZnacznikKoniecTowar;
        public string ZnacznikPoczKontrahent;
        public string ZnacznikKoniecKontrahent;
        public string ZnacznikPoczOpakowanie;
        public string ZnacznikKoniecOpakowanie;
        public string ZnacznikPoczMagazynSource;
        public string ZnacznikKoniecMagazynSource;
        public string ZnacznikPoczMagazynDest;
        public string ZnacznikKoniecMagazynDest;
        public string ZnacznikPoczDozownik;
        public string ZnacznikKoniecDozownik;
        public EBarCodeReaderWybor WyborSamochod;
        public string ZnacznikPoczSamochod;
        public string ZnacznikKoniecSamochod;
        public string ZnacznikPoczNrSerii;
        public string ZnacznikKoniecNrSerii;
        public string ZnacznikPoczZmienneUniw1;
        public string ZnacznikKoniecZmienneUniw1;
        public int OffsetTowar;
        public int LengthTowar;
        public int OffsetKontrahent;
        public int LengthKontrahent;
        public int OffsetOpakowanie;
        public int LengthOpakowanie;
        /// <summary>
        /// There is one Offset and Length pair for Magazyn, while the source and destination stores
        /// each have their own Wybor field and markers.
        /// </summary>
        public int OffsetMagazyn;
        public int LengthMagazyn;
        public int OffsetDozownik;
        public int LengthDozownik;
        public int OffsetSamochod;
        public int LengthSamochod;
        public int OffsetNrSerii;
        public int LengthNrSerii;
        /// <summary>
        /// A single WyborZmienneUniw sits beside three sets of markers and positions, for universal
        /// variables 1, 2 and 3.
        /// </summary>
        public EBarCodeReaderWybor WyborZmienneUniw;
        public int OffsetZmienneUniw1;
        public int LengthZmienneUniw1;
        public ENoYes WyborNumerSerii;
        public ENoYes WyborNumerPartii;
        public int OffsetNrPartii;
        public int LengthNrPartii;
        public string ZnacznikPoczNrPartii;
        public string ZnacznikKoniecNrPartii;
        public EBarCodeReaderWybor WyborRecepturaProsta;
        public string ZnacznikPoczRecepturaProsta;
        public string ZnacznikKoniecRecepturaProsta;
        public int OffsetRecepturaProsta;
        public int LengthRecepturaProsta;
        public EBarCodeReaderWybor WyborRecepturaProstaSkladnik;
        public string ZnacznikPoczRecepturaProstaSkladnik;
        public string ZnacznikKoniecRecepturaProstaSkladnik;
        public int OffsetRecepturaProstaSkladnik;
        public int LengthRecepturaProstaSkladnik;
        public string ZnacznikPoczZmienneUniw2;
        public string ZnacznikKoniecZmienneUniw2;
        public int OffsetZmienneUniw2;
        public int LengthZmienneUniw2;
        public string ZnacznikPoczZmienneUniw3;
        public string ZnacznikKoniecZmienneUniw3;
        public int OffsetZmienneUniw3;
        public int LengthZmienneUniw3;

        /// <summary>The last code read and the code used to test the reader; not saved.</summary>
        public string LastBarCode;
        /// <summary>
        /// The last code as read, with its start and end bytes (not stored).
        /// </summary>
        public string FullBarCode { get { return BaseDevice.BarCode.FullBarcode; } }
        /// <summary>
        /// Like LastBarCode, this is not part of the stream, so Read leaves it as it was.
        /// </summary>
        public string EmptyBarcode;

        /// <summary>
        /// Every string field is set here because BinaryWriter.Write(string) throws on null. A
        /// default(BarCodeReaderConfig) has null strings and cannot be written until they are
        /// filled.
        /// </summary>
        public BarCodeReaderConfig(int olej)
        {
            Port = EBarCodeReaderPorts.None;
            Offset = 0;
            Length = 0;
            // Kept as text, not bytes, and Write stores these exactly as entered.
            Prefiks = "01";
            Sufiks = "0d";
            WyborTowar = EBarCodeReaderWybor.KodEAN;
            WyborKontrahent = EBarCodeReaderWybor.None;
            WyborOpakowanie = EBarCodeReaderWybor.None;
            WyborMagazynSource = EBarCodeReaderWybor.None;
            WyborMagazynDest = EBarCodeReaderWybor.None;
            WyborDozownik = EBarCodeReaderWybor.None;
            ZnacznikPoczTowar = "";
            ZnacznikKoniecTowar = "";
            ZnacznikPoczKontrahent = "";
            ZnacznikKoniecKontrahent = "";
            ZnacznikPoczOpakowanie = "";
            ZnacznikKoniecOpakowanie = "";
            ZnacznikPoczMagazynSource = "";
            ZnacznikKoniecMagazynSource = "";
            ZnacznikPoczMagazynDest = "";
            ZnacznikKoniecMagazynDest = "";
            ZnacznikPoczDozownik = "";
            ZnacznikKoniecDozownik = "";
            WyborSamochod = EBarCodeReaderWybor.None;
            ZnacznikPoczSamochod = "";
            ZnacznikKoniecSamochod = "";
            ZnacznikPoczNrSerii = "";
            ZnacznikKoniecNrSerii = "";
            ZnacznikPoczZmienneUniw1 = "";
            ZnacznikKoniecZmienneUniw1 = "";
            OffsetTowar = 0;
            LengthTowar = 0;
            OffsetKontrahent = 0;
            LengthKontrahent = 0;
            OffsetOpakowanie = 0;
            LengthOpakowanie = 0;
            OffsetMagazyn = 0;
            LengthMagazyn = 0;
            OffsetDozownik = 0;
            LengthDozownik = 0;
            OffsetSamochod = 0;
            LengthSamochod = 0;
            OffsetNrSerii = 0;
            LengthNrSerii = 0;
            WyborZmienneUniw = EBarCodeReaderWybor.None;
            OffsetZmienneUniw1 = 0;
            LengthZmienneUniw1 = 0;
            WyborNumerSerii = ENoYes.No;
            WyborNumerPartii = ENoYes.No;
            OffsetNrPartii = 0;
            LengthNrPartii = 0;
            ZnacznikPoczNrPartii = "";
            ZnacznikKoniecNrPartii = "";
            WyborRecepturaProsta = EBarCodeReaderWybor.None;
            ZnacznikPoczRecepturaProsta = "";
            ZnacznikKoniecRecepturaProsta = "";
            OffsetRecepturaProsta = 0;
            LengthRecepturaProsta = 0;
            WyborRecepturaProstaSkladnik = EBarCodeReaderWybor.None;
            ZnacznikPoczRecepturaProstaSkladnik = "";
            ZnacznikKoniecRecepturaProstaSkladnik = "";
            OffsetRecepturaProstaSkladnik = 0;
            LengthRecepturaProstaSkladnik = 0;
            ZnacznikPoczZmienneUniw2 = "";
            ZnacznikKoniecZmienneUniw2 = "";
            OffsetZmienneUniw2 = 0;
            LengthZmienneUniw2 = 0;
            ZnacznikPoczZmienneUniw3 = "";
            ZnacznikKoniecZmienneUniw3 = "";
            OffsetZmienneUniw3 = 0;
            LengthZmienneUniw3 = 0;
            LastBarCode = " ";
            EmptyBarcode = " ";
        }

        /// <summary>
        /// Reads the first layout in the order Write produced it, with each string length-prefixed
        /// as BinaryReader.ReadString expects. The ZmienneUniw2 and 3 fields are not touched and
        /// keep their current values unless ReadNew follows. A short stream throws
        /// EndOfStreamException part way through, and the fields read up to then are already
        /// replaced. This is a struct, so calling it on a copy, such as a value returned by a
        /// property, changes only the copy.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            // The byte is cast without a check, so an unknown value becomes an undefined enum
            // member rather than an error.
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
            ZnacznikPoczZmienneUniw1 = r.ReadString();
            ZnacznikKoniecZmienneUniw1 = r.ReadString();
            // From here on the per-record positions are four-byte little-endian integers. A reader
            // that uses any other width here shifts every later value.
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
            OffsetZmienneUniw1 = r.ReadInt32();
            LengthZmienneUniw1 = r.ReadInt32();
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
        /// Must mirror Read field by field, because a field moved in one and not the other shifts
        /// everything after it. The ZmienneUniw2 and 3 fields go out through WriteNew, and ReadNew
        /// must meet those bytes at the same place in the stream.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            // Enums go out as one byte, and the cast drops bits above 255 without an error.
            w.Write((byte)Port);
            w.Write(Offset);
            w.Write(Length);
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
            w.Write(ZnacznikPoczZmienneUniw1);
            w.Write(ZnacznikKoniecZmienneUniw1);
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
            w.Write(OffsetZmienneUniw1);
            w.Write(LengthZmienneUniw1);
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
        /// The markers and positions of universal variables 2 and 3, added after the first layout.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            // Same order as WriteNew: start marker, end marker, offset and length, for variable 2
            // and then variable 3.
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
        /// Written after the first layout, with the same string and Int32 encodings.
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
        /// Numbers and enums are given as decimal text; a malformed number throws.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            // Only var[pos] is looked at and later elements are ignored. A pos at or past the end
            // returns false without changing anything, and a negative pos throws
            // IndexOutOfRangeException.
            if (pos >= var.Length) return false;
            // Names match exactly and case-sensitively, in the form GetValuesByVarName writes
            // them.
            switch (var[pos])
            {
                // int.Parse uses the current culture. It throws FormatException, OverflowException
                // or ArgumentNullException on bad, out-of-range or null text, and the field is
                // then unchanged. In the default unchecked context the (byte) cast keeps the low
                // eight bits, so "300" becomes 44 and "-1" becomes 255. The result is not checked
                // against the enum's members.
                case "Port": Port = (EBarCodeReaderPorts)(byte)int.Parse(value); return true;
                // The same wrap applies to Offset and Length, so a value above 255 is stored
                // modulo 256.
                case "Offset": Offset = (byte)int.Parse(value); return true;
                case "Length": Length = (byte)int.Parse(value); return true;
                // Strings are taken as given, null included, and a null string makes a later Write
                // throw.
                case "Prefiks": Prefiks = value; return true;
                case "Sufiks": Sufiks = value; return true;
                case "WyborTowar": WyborTowar = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "WyborKontrahent": WyborKontrahent = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "WyborOpakowanie": WyborOpakowanie = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "WyborMagazynSource": WyborMagazynSource = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "WyborMagazynDest": WyborMagazynDest = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "WyborDozownik": WyborDozownik = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "ZnacznikPoczTowar": ZnacznikPoczTowar = value; return true;
                case "ZnacznikKoniecTowar": ZnacznikKoniecTowar = value; return true;
                case "ZnacznikPoczKontrahent": ZnacznikPoczKontrahent = value; return true;
                case "ZnacznikKoniecKontrahent": ZnacznikKoniecKontrahent = value; return true;
                case "ZnacznikPoczOpakowanie": ZnacznikPoczOpakowanie = value; return true;
                case "ZnacznikKoniecOpakowanie": ZnacznikKoniecOpakowanie = value; return true;
                case "ZnacznikPoczMagazynSource": ZnacznikPoczMagazynSource = value; return true;
                case "ZnacznikKoniecMagazynSource": ZnacznikKoniecMagazynSource = value; return true;
                case "ZnacznikPoczMagazynDest": ZnacznikPoczMagazynDest = value; return true;
                case "ZnacznikKoniecMagazynDest": ZnacznikKoniecMagazynDest = value; return true;
                case "ZnacznikPoczDozownik": ZnacznikPoczDozownik = value; return true;
                case "ZnacznikKoniecDozownik": ZnacznikKoniecDozownik = value; return true;
                case "WyborSamochod": WyborSamochod = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "ZnacznikPoczSamochod": ZnacznikPoczSamochod = value; return true;
                case "ZnacznikKoniecSamochod": ZnacznikKoniecSamochod = value; return true;
                case "ZnacznikPoczNrSerii": ZnacznikPoczNrSerii = value; return true;
                case "ZnacznikKoniecNrSerii": ZnacznikKoniecNrSerii = value; return true;
                case "ZnacznikPoczZmienneUniw1": ZnacznikPoczZmienneUniw1 = value; return true;
                case "ZnacznikKoniecZmienneUniw1": ZnacznikKoniecZmienneUniw1 = value; return true;
                // The Int32 fields take any value int.Parse accepts, negative ones included.
                // Nothing here checks an offset against a length.
                case "OffsetTowar": OffsetTowar = int.Parse(value); return true;
                case "LengthTowar": LengthTowar = int.Parse(value); return true;
                case "OffsetKontrahent": OffsetKontrahent = int.Parse(value); return true;
                case "LengthKontrahent": LengthKontrahent = int.Parse(value); return true;
                case "OffsetOpakowanie": OffsetOpakowanie = int.Parse(value); return true;
                case "LengthOpakowanie": LengthOpakowanie = int.Parse(value); return true;
                case "OffsetMagazyn": OffsetMagazyn = int.Parse(value); return true;
                case "LengthMagazyn": LengthMagazyn = int.Parse(value); return true;
                case "OffsetDozownik": OffsetDozownik = int.Parse(value); return true;
                case "LengthDozownik": LengthDozownik = int.Parse(value); return true;
                case "OffsetSamochod": OffsetSamochod = int.Parse(value); return true;
                case "LengthSamochod": LengthSamochod = int.Parse(value); return true;
                case "OffsetNrSerii": OffsetNrSerii = int.Parse(value); return true;
                case "LengthNrSerii": LengthNrSerii = int.Parse(value); return true;
                case "WyborZmienneUniw": WyborZmienneUniw = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "OffsetZmienneUniw1": OffsetZmienneUniw1 = int.Parse(value); return true;
                case "LengthZmienneUniw1": LengthZmienneUniw1 = int.Parse(value); return true;
                case "WyborNumerSerii": WyborNumerSerii = (ENoYes)(byte)int.Parse(value); return true;
                case "WyborNumerPartii": WyborNumerPartii = (ENoYes)(byte)int.Parse(value); return true;
                case "OffsetNrPartii": OffsetNrPartii = int.Parse(value); return true;
                case "LengthNrPartii": LengthNrPartii = int.Parse(value); return true;
                case "ZnacznikPoczNrPartii": ZnacznikPoczNrPartii = value; return true;
                case "ZnacznikKoniecNrPartii": ZnacznikKoniecNrPartii = value; return true;
                case "WyborRecepturaProsta": WyborRecepturaProsta = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "ZnacznikPoczRecepturaProsta": ZnacznikPoczRecepturaProsta = value; return true;
                case "ZnacznikKoniecRecepturaProsta": ZnacznikKoniecRecepturaProsta = value; return true;
                case "OffsetRecepturaProsta": OffsetRecepturaProsta = int.Parse(value); return true;
                case "LengthRecepturaProsta": LengthRecepturaProsta = int.Parse(value); return true;
                case "WyborRecepturaProstaSkladnik": WyborRecepturaProstaSkladnik = (EBarCodeReaderWybor)(byte)int.Parse(value); return true;
                case "ZnacznikPoczRecepturaProstaSkladnik": ZnacznikPoczRecepturaProstaSkladnik = value; return true;
                case "ZnacznikKoniecRecepturaProstaSkladnik": ZnacznikKoniecRecepturaProstaSkladnik = value; return true;
                case "OffsetRecepturaProstaSkladnik": OffsetRecepturaProstaSkladnik = int.Parse(value); return true;
                case "LengthRecepturaProstaSkladnik": LengthRecepturaProstaSkladnik = int.Parse(value); return true;
                case "ZnacznikPoczZmienneUniw2": ZnacznikPoczZmienneUniw2 = value; return true;
                case "ZnacznikKoniecZmienneUniw2": ZnacznikKoniecZmienneUniw2 = value; return true;
                case "OffsetZmienneUniw2": OffsetZmienneUniw2 = int.Parse(value); return true;
                case "LengthZmienneUniw2": LengthZmienneUniw2 = int.Parse(value); return true;
                case "ZnacznikPoczZmienneUniw3": ZnacznikPoczZmienneUniw3 = value; return true;
                case "ZnacznikKoniecZmienneUniw3": ZnacznikKoniecZmienneUniw3 = value; return true;
                case "OffsetZmienneUniw3": OffsetZmienneUniw3 = int.Parse(value); return true;
                case "LengthZmienneUniw3": LengthZmienneUniw3 = int.Parse(value); return true;
            }
            // Reached for any name not listed above, and no field changes.
            return false;
        }

        /// <summary>
        /// One "act.Name=value" line per setting, each ending in "\n", with the names that
        /// SetValueByVarName accepts.
        /// </summary>
        public string GetValuesByVarName(string act)
        {
            // Numbers come out in decimal through the current culture, and enums as their numbers,
            // in the form SetValueByVarName parses. Unlike Write, the output includes the
            // ZmienneUniw2 and 3 fields. For example, with act "Czytnik" and the constructor's
            // values, the lines include "Czytnik.Offset=0" and "Czytnik.Length=0". A null string
            // concatenates as an empty value.
            return ""
                + act + ".Port=" + (int)Port + "\n"
                + act + ".Offset=" + Offset + "\n"
                + act + ".Length=" + Length + "\n"
                + act + ".Prefiks=" + Prefiks + "\n"
                + act + ".Sufiks=" + Sufiks + "\n"
                + act + ".WyborTowar=" + (int)WyborTowar + "\n"
                + act + ".WyborKontrahent=" + (int)WyborKontrahent + "\n"
                + act + ".WyborOpakowanie=" + (int)WyborOpakowanie + "\n"
                + act + ".WyborMagazynSource=" + (int)WyborMagazynSource + "\n"
                + act + ".WyborMagazynDest=" + (int)WyborMagazynDest + "\n"
                + act + ".WyborDozownik=" + (int)WyborDozownik + "\n"
                + act + ".ZnacznikPoczTowar=" + ZnacznikPoczTowar + "\n"
                + act + ".ZnacznikKoniecTowar=" + ZnacznikKoniecTowar + "\n"
                + act + ".ZnacznikPoczKontrahent=" + ZnacznikPoczKontrahent + "\n"
                + act + ".ZnacznikKoniecKontrahent=" + ZnacznikKoniecKontrahent + "\n"
                + act + ".ZnacznikPoczOpakowanie=" + ZnacznikPoczOpakowanie + "\n"
                + act + ".ZnacznikKoniecOpakowanie=" + ZnacznikKoniecOpakowanie + "\n"
                + act + ".ZnacznikPoczMagazynSource=" + ZnacznikPoczMagazynSource + "\n"
                + act + ".ZnacznikKoniecMagazynSource=" + ZnacznikKoniecMagazynSource + "\n"
                + act + ".ZnacznikPoczMagazynDest=" + ZnacznikPoczMagazynDest + "\n"
                + act + ".ZnacznikKoniecMagazynDest=" + ZnacznikKoniecMagazynDest + "\n"
                + act + ".ZnacznikPoczDozownik=" + ZnacznikPoczDozownik + "\n"
                + act + ".ZnacznikKoniecDozownik=" + ZnacznikKoniecDozownik + "\n"
                + act + ".WyborSamochod=" + (int)WyborSamochod + "\n"
                + act + ".ZnacznikPoczSamochod=" + ZnacznikPoczSamochod + "\n"
                + act + ".ZnacznikKoniecSamochod=" + ZnacznikKoniecSamochod + "\n"
                + act + ".ZnacznikPoczNrSerii=" + ZnacznikPoczNrSerii + "\n"
                + act + ".ZnacznikKoniecNrSerii=" + ZnacznikKoniecNrSerii + "\n"
                + act + ".ZnacznikPoczZmienneUniw1=" + ZnacznikPoczZmienneUniw1 + "\n"
                + act + ".ZnacznikKoniecZmienneUniw1=" + ZnacznikKoniecZmienneUniw1 + "\n"
                + act + ".OffsetTowar=" + OffsetTowar + "\n"
                + act + ".LengthTowar=" + LengthTowar + "\n"
                + act + ".OffsetKontrahent=" + OffsetKontrahent + "\n"
                + act + ".LengthKontrahent=" + LengthKontrahent + "\n"
                + act + ".OffsetOpakowanie=" + OffsetOpakowanie + "\n"
                + act + ".LengthOpakowanie=" + LengthOpakowanie + "\n"
                + act + ".OffsetMagazyn=" + OffsetMagazyn + "\n"
                + act + ".LengthMagazyn=" + LengthMagazyn + "\n"
                + act + ".OffsetDozownik=" + OffsetDozownik + "\n"
                + act + ".LengthDozownik=" + LengthDozownik + "\n"
                + act + ".OffsetSamochod=" + OffsetSamochod + "\n"
                + act + ".LengthSamochod=" + LengthSamochod + "\n"
                + act + ".OffsetNrSerii=" + OffsetNrSerii + "\n"
                + act + ".LengthNrSerii=" + LengthNrSerii + "\n"
                + act + ".WyborZmienneUniw=" + (int)WyborZmienneUniw + "\n"
                + act + ".OffsetZmienneUniw1=" + OffsetZmienneUniw1 + "\n"
                + act + ".LengthZmienneUniw1=" + LengthZmienneUniw1 + "\n"
                + act + ".WyborNumerSerii=" + (int)WyborNumerSerii + "\n"
                + act + ".WyborNumerPartii=" + (int)WyborNumerPartii + "\n"
                + act + ".OffsetNrPartii=" + OffsetNrPartii + "\n"
                + act + ".LengthNrPartii=" + LengthNrPartii + "\n"
                + act + ".ZnacznikPoczNrPartii=" + ZnacznikPoczNrPartii + "\n"
                + act + ".ZnacznikKoniecNrPartii=" + ZnacznikKoniecNrPartii + "\n"
                + act + ".WyborRecepturaProsta=" + (int)WyborRecepturaProsta + "\n"
                + act + ".ZnacznikPoczRecepturaProsta=" + ZnacznikPoczRecepturaProsta + "\n"
                + act + ".ZnacznikKoniecRecepturaProsta=" + ZnacznikKoniecRecepturaProsta + "\n"
                + act + ".OffsetRecepturaProsta=" + OffsetRecepturaProsta + "\n"
                + act + ".LengthRecepturaProsta=" + LengthRecepturaProsta + "\n"
                + act + ".WyborRecepturaProstaSkladnik=" + (int)WyborRecepturaProstaSkladnik + "\n"
                + act + ".ZnacznikPoczRecepturaProstaSkladnik=" + ZnacznikPoczRecepturaProstaSkladnik + "\n"
                + act + ".ZnacznikKoniecRecepturaProstaSkladnik=" + ZnacznikKoniecRecepturaProstaSkladnik + "\n"
                + act + ".OffsetRecepturaProstaSkladnik=" + OffsetRecepturaProstaSkladnik + "\n"
                + act + ".LengthRecepturaProstaSkladnik=" + LengthRecepturaProstaSkladnik + "\n"
                + act + ".ZnacznikPoczZmienneUniw2=" + ZnacznikPoczZmienneUniw2 + "\n"
                + act + ".ZnacznikKoniecZmienneUniw2=" + ZnacznikKoniecZmienneUniw2 + "\n"
                + act + ".OffsetZmienneUniw2=" + OffsetZmienneUniw2 + "\n"
                + act + ".LengthZmienneUniw2=" + LengthZmienneUniw2 + "\n"
                + act + ".ZnacznikPoczZmienneUniw3=" + ZnacznikPoczZmienneUniw3 + "\n"
                + act + ".ZnacznikKoniecZmienneUniw3=" + ZnacznikKoniecZmienneUniw3 + "\n"
                + act + ".OffsetZmienneUniw3=" + OffsetZmienneUniw3 + "\n"
                + act + ".LengthZmienneUniw3=" + LengthZmienneUniw3 + "\n";
        }
    }
}
