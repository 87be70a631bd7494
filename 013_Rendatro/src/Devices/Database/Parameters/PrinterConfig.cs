/*
 * Holds one printer's settings: port, code page, IP address and port, printer type, Bluetooth
 * address, and a keyed set of print patterns that each carry a text value, a visibility flag and a
 * label. The constructor fills in defaults and creates the 26 patterns. Saving and loading are
 * split into matched pairs (Read/Write, ReadNew/WriteNew, ReadNew2/WriteNew2, ReadNew3/WriteNew3),
 * each covering one block of the binary stream; callers must run the pairs in the same sequence on
 * both sides. PrzydzialWzorcow is the shared state that links each pattern's Visible flag to the
 * persisted bytes: the writers copy Visible into it, and ReadNew and ReadNew2 copy it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Rendatro.Devices.Database.Parameters
{
	[Serializable]
    public class PrinterConfig
    {
        /// <summary>
        /// Keyed by fixed string names. Every Read and Write method looks entries up by these exact
        /// strings, so renaming a key in the constructor without renaming it in those methods makes
        /// them throw KeyNotFoundException.
        /// </summary>
        public Dictionary<string, PrinterPettern> WzorceWydruku;
        public EPrinterPorts Port;
        public int CodePage;
        /// <summary>
        /// One Yes/No flag per slot, indexed by the integer value of a pattern's EWzorceWydrukow.
        /// The constructor makes it 26 long. Slots 0–23 are persisted by WriteNew, slot 24 by
        /// WriteNew2 and slot 25 by WriteNew3.
        /// </summary>
        public ENoYes[] PrzydzialWzorcow;
        /// <summary>
        /// Persisted as a 4-byte unsigned integer by Read and Write, placed between the two groups
        /// of pattern strings.
        /// </summary>
        public UInt32 AddressIP;
        public int PortIP;
        public EPrinterType Typ;
        public Int64 BluetoothAdres;

        /// <summary>
        /// The argument only picks between two start states: 0 gives port Com1 with all 26 flags
        /// set to Yes; any other value gives port None and leaves the flags at the enum's zero
        /// value. Labels come from FileReaderLangSingleton at construction, so that singleton must
        /// be usable before this runs. Dictionary.Add throws on a repeated key, so each key below
        /// must stay unique.
        /// </summary>
        public PrinterConfig(int olej)
        {
            Port = EPrinterPorts.Com1;
            CodePage = 1250;

            WzorceWydruku = new Dictionary<string, PrinterPettern>();
            // Values hold numbered placeholders in braces with literal CR LF line breaks between
            // them; the numbers are kept as written.
            WzorceWydruku.Add("WzorzecWydrukuWazenia", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Wazenia,
                    Value = "{0}",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuWazenia)
                });
            WzorceWydruku.Add("WzorzecWydrukuTowaru", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Towaru,
                    Value = "{50}\r\n{51}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuTowaru)
                });
            WzorceWydruku.Add("WzorzecWydrukuOperatora", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Operatora,
                    Value = "{75}\r\n{76}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuOperatora)
                });
            WzorceWydruku.Add("WzorzecWydrukuOpakowania", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Opakowania,
                    Value = "{80}\r\n{81}\r\n{82}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuOpakowania)
                });
            WzorceWydruku.Add("WzorzecWydrukuKontrahenta", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Kontrahenta,
                    Value = "{85}\r\n{86}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuKontrahenta)
                });
            WzorceWydruku.Add("WzorzecWydrukuMagazynu", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Magazynu,
                    Value = "{130}\r\n{131}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuMagazynu)
                });
            WzorceWydruku.Add("WzorzecWydrukuStatystykZ", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Z,
                    Value = "N={15} SUM={16}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuZ)
                });
            WzorceWydruku.Add("WzorzecWydrukuStatystykZZ", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.ZZ,
                    Value = "N2={20} SUM2={21}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuZZ)
                });
            WzorceWydruku.Add("WzorzecWydrukuSamochodu", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.Samochodu,
                    Value = "{210}\r\n{211}\r\n\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuSamochodu)
                });
            // This is one of three INNE patterns, and none of them has a Label. ReadNew and
            // WriteNew skip INNE entries, so their Visible flag is never mapped to a
            // PrzydzialWzorcow slot.
            WzorceWydruku.Add("WzorzecWydrukuTransakcjiSam", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.INNE,
                    Value = "{4}\r\n{6}{10}\r\n{210}\r\n",
                    Visible = true,
                });
            // The C# literal "\\default" is a single backslash followed by the word default.
            WzorceWydruku.Add("WzorzecWydrukuRaportuDozownik", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.RaportuDozownik,
                    Value = "\\default",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuDozownik)
                });
            WzorceWydruku.Add("WzorzecWydrukuKalibracji", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.RaportuKalibracji,
                    Value = "\\default",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuKalibracji)
                });
            // This pattern starts with an empty string, as do the ones below that use
            // String.Empty.
            WzorceWydruku.Add("WzorzecWydrukuWarunkowSrodowiskowych", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.WarunkowSrodowiskowych,
                    Value = "",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuWarunkowSrodowiskowych)
                });
            WzorceWydruku.Add("WzorzecWydrukuRaportuRecepturProstych", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.RaportuReceptur,
                    Value = "\\default",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuReceptur)
                });
            WzorceWydruku.Add("WzorzecWydrukuSkladnikaRecepturProstych", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.SkladnikaReceptury,
                    Value = "{6}{10}\r\n",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuSkladnikaReceptury)
                });
            WzorceWydruku.Add("WzorzecWydrukuKTPNetRaportu", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.RaportuKTP,
                    Value = "\\default",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuKTP)
                });
            WzorceWydruku.Add("WzorzecWydrukuKTPNetSredniejTary", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.RaportuSredniejTary,
                    Value = "\\default",
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuSredniejTary)
                });
            // The second INNE pattern, with no Label; see the note on the first one.
            WzorceWydruku.Add("WzorzecWydrukuRaportuSqc", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.INNE,
                    Value = "",
                    Visible = true,
                });
            WzorceWydruku.Add("WzorzecWydrukuSamochodowkiBiletuWjazdowego", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.SamochodowkiBiletuWjazdowego,
                    Value = String.Empty,
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuSamochodowkiBiletuWjazdowego)
                });
            WzorceWydruku.Add("WzorzecWydrukuSamochodowkiBiletuWyjazdowego", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.SamochodowkiBiletuWyjazdowego,
                    Value = String.Empty,
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuSamochodowkiBiletuWyjazdowego)
                });
            WzorceWydruku.Add("WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.SamochodowkiBiletuWolnegoWazenia,
                    Value = String.Empty,
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuSamochodowkiBiletuWolnegoWazenia)
                });
            WzorceWydruku.Add("WzorzecWydrukuRaportuSamochodowki", new PrinterPettern
                {
                    WzorzecWydruku = EWzorceWydrukow.RaportuSamochodowki,
                    Value = String.Empty,
                    Visible = true,
                    Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuSamochodowki)
                });
            // The third INNE pattern. Its value is written by Write even though visibility syncing
            // skips it.
            WzorceWydruku.Add("WzorzecWydrukuRaportuRecepturZbiorczych", new PrinterPettern
            {
                WzorzecWydruku = EWzorceWydrukow.INNE,
                Value = String.Empty,
                Visible = true,
            });
            WzorceWydruku.Add("WzorzecWydrukuRaportuWazen", new PrinterPettern
            {
                WzorzecWydruku = EWzorceWydrukow.RaportuWazen,
                Value = String.Empty,
                Visible = true,
                Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuWazen)
            });
            // This value is persisted only by ReadNew and WriteNew, after the 24 flag bytes.
            WzorceWydruku.Add("WzorzecWydrukuGestosci", new PrinterPettern
            {
                WzorzecWydruku = EWzorceWydrukow.Gestosci,
                Value = String.Empty,
                Visible = true,
                Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuGestosci)
            });
            // This value is persisted only by ReadNew2 and WriteNew2, together with flag slot 24.
            WzorceWydruku.Add("WzorzecWydrukuRaportuWazenRoznicowych", new PrinterPettern
            {
                WzorzecWydruku = EWzorceWydrukow.RaportuWazenRoznicowych,
                Value = String.Empty,
                Visible = true,
                Label = FileReaderLangSingleton.Instance.GetString(Etxt.paramWzorzecWydrukuRaportuWazenRoznicowych)
            });

            AddressIP = 0;
            // The default TCP port is 9100 and the default IP address is 0.
            PortIP = 9100;
            Typ = EPrinterType.Standard;
            // Sized to cover slots 0–25, which are the indexes used by the three write methods.
            PrzydzialWzorcow = new ENoYes[26];
            // Only this branch sets the flags; the else branch leaves them at default(ENoYes).
            if (olej == 0)
            {
                for (int i = 0; i < 26; i++)
                {
                    PrzydzialWzorcow[i] = ENoYes.Yes;
                }
            }
            else
            {
                Port = EPrinterPorts.None;
            }
            BluetoothAdres = 0;
        }

        /// <summary>
        /// Sets every slot of the array to No without touching any pattern's Visible. WriteNew and
        /// WriteNew2 rebuild the mapped slots from Visible before they write, so for those slots
        /// the reset lasts only until the next save.
        /// </summary>
        public void ResetPrzydzialWzorcow()
        {
            for (int i = 0; i < PrzydzialWzorcow.Length; i++)
                PrzydzialWzorcow[i] = ENoYes.No;
        }

        /// <summary>
        /// Reads fields in exactly the order Write emits them: port byte, code page, 18
        /// length-prefixed strings, IP, TCP port, type byte, then 6 more strings. The version
        /// argument is not consulted here. Only Value is replaced on existing entries, so Visible
        /// and Label keep their constructor values. A missing key or a short stream throws.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Port = (EPrinterPorts)r.ReadByte();
            CodePage = r.ReadInt32();
            WzorceWydruku["WzorzecWydrukuWazenia"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuTowaru"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuOperatora"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuOpakowania"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuKontrahenta"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuMagazynu"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuStatystykZ"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuStatystykZZ"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuSamochodu"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuTransakcjiSam"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuRaportuDozownik"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuKalibracji"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuWarunkowSrodowiskowych"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuRaportuRecepturProstych"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuSkladnikaRecepturProstych"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuKTPNetRaportu"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuKTPNetSredniejTary"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuRaportuSqc"].Value = r.ReadString();
            // The IP, port and type sit between the two string groups. Moving any field breaks
            // every stream already saved.
            AddressIP = r.ReadUInt32();
            PortIP = r.ReadInt32();
            Typ = (EPrinterType)r.ReadByte();
            WzorceWydruku["WzorzecWydrukuSamochodowkiBiletuWjazdowego"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuSamochodowkiBiletuWyjazdowego"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuRaportuSamochodowki"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuRaportuRecepturZbiorczych"].Value = r.ReadString();
            WzorceWydruku["WzorzecWydrukuRaportuWazen"].Value = r.ReadString();
        }

        /// <summary>
        /// For version 255 or lower, nothing is read and the stream position is left unchanged.
        /// WriteNew has no such check, so the caller must only call this when the stream actually
        /// holds the block.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            if (version <= 255)
                return;
            // The first 24 bytes become slots 0–23. Slots 24 and 25 are not read here and keep
            // whatever they already held.
            for (int i = 0; i < 24; i++)
                PrzydzialWzorcow[i] = (ENoYes)r.ReadByte();
            // This step maps flags back onto patterns. For example, a pattern whose enum value is
            // 3 gets Visible = (PrzydzialWzorcow[3] == Yes). An enum value of 26 or more would
            // throw IndexOutOfRangeException.
            foreach (var wzorzec in WzorceWydruku.Where(a => a.Value.WzorzecWydruku != EWzorceWydrukow.INNE))
                wzorzec.Value.Visible = PrzydzialWzorcow[(int)wzorzec.Value.WzorzecWydruku] == ENoYes.Yes;
            // The Gestosci string follows the flag bytes, which matches the order used by
            // WriteNew.
            WzorceWydruku["WzorzecWydrukuGestosci"].Value = r.ReadString();
        }

        /// <summary>
        /// Has no version check. It reads the string first and then the slot-24 byte, the same
        /// order WriteNew2 uses. It must run after ReadNew so that its Visible update is not
        /// replaced by the mapping done there.
        /// </summary>
        public void ReadNew2(BinaryReader r, int version)
        {
            WzorceWydruku["WzorzecWydrukuRaportuWazenRoznicowych"].Value = r.ReadString();
            PrzydzialWzorcow[24] = (ENoYes)r.ReadByte();
            // Visits every pattern of this type. The constructor creates only one, but the loop
            // also handles the case of none without throwing.
            foreach (var pattern in WzorceWydruku.Values.Where(a => a.WzorzecWydruku == EWzorceWydrukow.RaportuWazenRoznicowych))
            {
                pattern.Visible = PrzydzialWzorcow[24] == ENoYes.Yes;
            }
        }

        /// <summary>
        /// BinaryWriter.Write(string) writes a length prefix and throws ArgumentNullException on
        /// null, so every Value must be non-null before saving. The field order must match Read
        /// exactly.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(CodePage);
            w.Write(WzorceWydruku["WzorzecWydrukuWazenia"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuTowaru"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuOperatora"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuOpakowania"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuKontrahenta"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuMagazynu"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuStatystykZ"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuStatystykZZ"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuSamochodu"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuTransakcjiSam"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuRaportuDozownik"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuKalibracji"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuWarunkowSrodowiskowych"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuRaportuRecepturProstych"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuSkladnikaRecepturProstych"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuKTPNetRaportu"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuKTPNetSredniejTary"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuRaportuSqc"].Value);
            w.Write(AddressIP);
            w.Write(PortIP);
            w.Write((byte)Typ);
            w.Write(WzorceWydruku["WzorzecWydrukuSamochodowkiBiletuWjazdowego"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuSamochodowkiBiletuWyjazdowego"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuRaportuSamochodowki"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuRaportuRecepturZbiorczych"].Value);
            w.Write(WzorceWydruku["WzorzecWydrukuRaportuWazen"].Value);
        }

        /// <summary>
        /// First copies each non-INNE pattern's Visible into its slot, so the bytes reflect the
        /// current UI state rather than stale flags. It then writes only slots 0–23; a pattern
        /// mapped to slot 24 or 25 updates the array here, but that slot is written later by
        /// WriteNew2 or WriteNew3.
        /// </summary>
        public void WriteNew(BinaryWriter w)
        {
            foreach (var wzorzec in WzorceWydruku.Where(a => a.Value.WzorzecWydruku != EWzorceWydrukow.INNE))
                PrzydzialWzorcow[(int)wzorzec.Value.WzorzecWydruku] = wzorzec.Value.Visible ? ENoYes.Yes : ENoYes.No;
            // The fixed count of 24 must equal the count read back in ReadNew.
            for (int i = 0; i < 24; i++)
                w.Write((byte)PrzydzialWzorcow[i]);
            // Written after the flags because ReadNew expects the string in that position.
            w.Write(WzorceWydruku["WzorzecWydrukuGestosci"].Value);
        }

        public void WriteNew2(BinaryWriter w)
        {
            // The string goes first, matching the order in ReadNew2.
            w.Write(WzorceWydruku["WzorzecWydrukuRaportuWazenRoznicowych"].Value);
            try
            {
                // First() throws InvalidOperationException when no pattern of this type exists.
                // The empty catch then keeps the slot's existing value, so the byte below is still
                // written and the stream layout stays intact.
                PrzydzialWzorcow[24] = WzorceWydruku.Values.Where(a => a.WzorzecWydruku == EWzorceWydrukow.RaportuWazenRoznicowych).First().Visible
                    ? ENoYes.Yes
                    : ENoYes.No;
            }
            catch
            {
            }
            w.Write((byte) PrzydzialWzorcow[24]);
        }

        public void ReadNew3(BinaryReader r, int version)
        {
            // Reads one byte into slot 25 only. No pattern's Visible is updated from it here.
            PrzydzialWzorcow[25] = (ENoYes)r.ReadByte();
        }

        public void WriteNew3(BinaryWriter w)
        {
            // Writes slot 25 as one byte. Unlike WriteNew and WriteNew2, it does not refresh the
            // slot from Visible first.
            w.Write((byte)PrzydzialWzorcow[25]);
        }
    }
}
