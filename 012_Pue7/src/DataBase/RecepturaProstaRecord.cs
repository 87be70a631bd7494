/*
 * Simple recipe record holding a name, code, id, ingredient lists for four platforms, and batch
 * settings (szarza count and typSzarzy). It is written as name, code, id, each platform, then
 * szarza and a type byte. Files older than version 3 stop after the platforms and keep the current
 * batch values. Totals for display sum platform 1 nominal masses converted to platform 1's
 * calibration unit. PerformRecordList builds the edit menu, and PerformPrint builds a text report
 * of every platform that has ingredients.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <summary>
    /// Rekord prostej receptury
    /// </summary>
    public class RecepturaProstaRecord : ListDataBaseRecord<RecepturaProstaRecord>
    {
        /// <summary>
        /// Editor mapping for ESzarzaType. Its label list covers None, ByRow and ByColumn, and both
        /// conversions are plain byte casts.
        /// </summary>
        public class ESzarzaTypeE : EnumEdit<ESzarzaType>
        {
            public static ESzarzaTypeE I = new ESzarzaTypeE();

            public ESzarzaTypeE() : base(new Etxt[]
            {
                Etxt.enumNone,
                Etxt.enumByRow,
                Etxt.enumByColumn
            }) { }

            public override ESzarzaType Convert(uint value)
            {
                return (ESzarzaType) ((byte) value);
            }

            public override uint Convert(ESzarzaType value)
            {
                return (byte) value;
            }
        }

        /// <summary>
        /// Byte-backed; stored as a single byte after szarza.
        /// </summary>
        public enum ESzarzaType : byte
        {
            None,
            ByRow,
            ByColumn,
            ByAK,
        }

        // Dane w bazie danych:
        public uint id;
        public ESzarzaType typSzarzy;
        public bool NastepnySkladnik;
        public double MasaAktualnaReceptury;
        public double MasaCalkowitareceptury;
        public double MnozkikReceptury;
        public string SkladnikProsty;
        public double Roznica;
        public double Nawazka;
        public double MasaNominalna;
        public int NumerSkladnikaAktualnego;
        public int LiczbaSkladnikow;
        public int NumerAktualnejSzarzy;
        public string Status;
        public int LiczbaCykli;
        public int NumerAktualnyCykl;
        public string name = "";
        public string code = "";
        /// <summary>
        /// One entry per platform, four in all; the constructor creates each with its index.
        /// </summary>
        public RecepturaProstaPlatformy[] platformy = new RecepturaProstaPlatformy[4];
        /// <summary>
        /// Batch count, defaulting to 1. Reading clamps values below 1 up to 1, and the editor
        /// allows 1 to 100.
        /// </summary>
        public int szarza = 1;

        public RecepturaProstaRecord()
        {
            for (int i = 0; i < platformy.Length; i++)
                platformy[i] = new RecepturaProstaPlatformy(i);
        }

        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Current format version; reading treats anything below 3 as having no batch fields.
        /// </summary>
        public int Version { get { return 4; } }

        public string Name { get { return name; } set { name = value; } }
        public string Code { get { return code; } }


        public string IndexName(int index)
        {
            // One-based label: index 0 gives "1.".
            return (index + 1) + ".";
        }

        public Color SpecialColor { get { return Color.Black; } }

        public Image Image
        {
            get { return G.dbReceptury.ImagesSize == EItemSize.Big ? G.dbReceptury.DefaultImageBig : G.dbReceptury.DefaultImageSmall; }
        }


        /// <summary>
        /// Recomputed on every read. Each platform 1 ingredient's nominal mass is scaled by the
        /// factor UnitManager.GetMultiply gives between the unit of its target platform and
        /// platform 1's calibration unit. The sum is returned with that unit appended.
        /// </summary>
        public string Value
        {
            get
            {
                var dev = Pue7Device.Instance;
                double mass = 0;
                for (int i = 0; i < platformy[0].Count; i++)
                {
                    var multi = UnitManager.GetMultiply(GetUnitForPlatform(platformy[0].skladniki[i].PlatformaDocelowa), dev[0].CalibrUnit);
                    mass += (double)platformy[0].skladniki[i].MasaNominalna * multi;
                }
                return mass + " " + dev[0].CalibrUnit;
            }
        }


        /// <summary>
        /// Zwraca jednostkę dla danej platformy
        /// </summary>
        /// <param name="platformaDocelowa">Indeks platformy do wyboru jednostki</param>
        /// <returns></returns>
        private Unit GetUnitForPlatform(ESkladnikPlatform platformaDocelowa)
        {
            var dev = Pue7Device.Instance;
            // Platforms 1 to 4 map to device indices 0 to 3, and any other value falls back to
            // device 0.
            switch (platformaDocelowa)
            {
                case ESkladnikPlatform.Platforma1: return dev[0].CalibrUnit;
                case ESkladnikPlatform.Platforma2: return dev[1].CalibrUnit;
                case ESkladnikPlatform.Platforma3: return dev[2].CalibrUnit;
                case ESkladnikPlatform.Platforma4: return dev[3].CalibrUnit;
                default: return dev[0].CalibrUnit;
            }
        }

        public int Szarza { get { return szarza; } set { szarza = value; } }
        public ESzarzaType TypSzarzy { get { return typSzarzy; } set { typSzarzy = value; } }

        /// <summary>
        /// No EAN-13 code is kept, so this is always 0.
        /// </summary>
        public ulong CodeEan13 { get { return 0; } }

        public int CompareTo(RecepturaProstaRecord other)
        {
            // Orders records by name using string.CompareTo, which is culture-sensitive.
            return name.CompareTo(other.name);
        }

        public int LiczbaSkładnikow { get { return platformy[0].Count; } }

        /// <summary>
        /// Raw sum of platform 1 nominal masses with no unit conversion, unlike Value.
        /// </summary>
        public double MasaCalkowita
        {
            get
            {
                double result = 0;
                // The loop bound is the platform 1 ingredient count, not the stored field.
                for (int i = 0; i < platformy[0].Count; i++)
                    result += platformy[0].skladniki[i].MasaNominalna;
                return result;
            }
        }

        /// <summary>
        /// Scalar fields are compared first, then each platform pairwise. The first mismatch
        /// returns false.
        /// </summary>
        public bool Equals(RecepturaProstaRecord other)
        {
            bool ret =
                name == other.name &&
                code == other.code &&
                id == other.id &&
                szarza == other.szarza &&
                typSzarzy == other.typSzarzy;

            if (!ret)
                return false;

            if (platformy.Length != other.platformy.Length)
                return false;

            for (int i = 0; i < platformy.Length; i++)
            {
                if (!platformy[i].Equals(other.platformy[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// MemberwiseClone copies scalars and string references. The platforms array is rebuilt
        /// from per-platform clones so edits to the copy leave this record's ingredient lists
        /// untouched.
        /// </summary>
        public RecepturaProstaRecord Clone()
        {
            var result = MemberwiseClone() as RecepturaProstaRecord;
            result.platformy = new RecepturaProstaPlatformy[platformy.Length];
            for (int i = 0; i < platformy.Length; i++)
                result.platformy[i] = platformy[i].Clone();
            return result;
        }

        /// <summary>
        /// Field order must match InitializeFromBinaryReader. The braces only group the two batch
        /// fields that version 3 and later expect.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(name);
            writer.Write(code);
            writer.Write(id);
            for (var i = 0; i < platformy.Length; i++)
                platformy[i].WriteToBinaryWriter(writer);
            {
                writer.Write(szarza);
                writer.Write((byte) typSzarzy);
            }
        }

        /// <summary>
        /// Uses the same binary layout as file saving.
        /// </summary>
        public void WriteToE2R(BinaryWriter writer)
        {
            WriteToBinaryWriter(writer);
        }

        public string WriteToString()
        {
            return "";
        }

        public void InitializeFromString(string reader, int readedVersion)
        {
        }

        /// <summary>
        /// Platforms are read in array order into the existing objects. For versions below 3 it
        /// returns before the batch fields, leaving szarza and typSzarzy as they were (1 and None
        /// on a new record).
        /// </summary>
        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            name = reader.ReadString();
            code = reader.ReadString();
            id = reader.ReadUInt32();
            foreach (RecepturaProstaPlatformy skl in platformy)
                skl.InitializeFromBinaryReader(reader, readedVersion);

            if (readedVersion < 3)
                return;

            szarza = reader.ReadInt32();
            // Zero or negative stored counts become 1, the editor's minimum.
            if (szarza < 1)
                szarza = 1;
            typSzarzy = (ESzarzaType) reader.ReadByte();
        }

        /// <summary>
        /// Wykonuje listę rekordów - edycja składników platformy 1
        /// </summary>
        /// <param name="catalog"></param>
        /// <param name="edit">Czy receptura ma być edytowalna, czy tylko do przeglądania</param>
        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            // Only platform 1 is editable here; its AllowEdit follows the edit flag. A read-only
            // view uses GodNoPermission for the name, code and batch rows.
            catalog.nameString = Txt.Get(Etxt.uniwEdycjaRekordu) + ": " + Txt.Get(Etxt.uniwReceptura);
            var SkladnikiReceptury = platformy[0];
            SkladnikiReceptury.AllowEdit = edit;
            var vskladn = new StdRecord(Etxt.uniwSkladniki, ERecordActions.Open, ERecordActions.Open, 0, Etxt.paramSkladnikRecepturyNowe);
            vskladn.ActionEvent += (action, index) =>
            {
                FormParMenu.OpenMenu(SkladnikiReceptury);
                return false;
            };
            var mass = new StdRecord(Etxt.paramMasaReceptury, ERecordActions.Open, ERecordActions.Open, 0, Etxt.enumMasa);
            // Value text is recomputed on each display with the same unit conversion as the Value
            // property.
            mass.ValueEvent += (index) =>
            {
                var dev = Pue7Device.Instance;
                double masa = 0;
                for (int i = 0; i < platformy[0].Count; i++)
                {
                    var multi = UnitManager.GetMultiply(GetUnitForPlatform(platformy[0].skladniki[i].PlatformaDocelowa), dev[0].CalibrUnit);
                    masa += (double)platformy[0].skladniki[i].MasaNominalna * multi;
                }
                return masa + " " + dev[0].CalibrUnit;
            };

            var skl = new StdRecord(Etxt.paramLiczbaSkladnikow, ERecordActions.Open, ERecordActions.Open, 0, Etxt.paramLiczbaSkladnikow);
            skl.ValueEvent += (index) =>
            {
                return platformy[0].Count.ToString();
            };

            EPermission per = edit ? EPermission.None : EPermission.GodNoPermission;
            catalog.Add(new RecordStringWithBarcode(Etxt.uniwNazwa, catalog.nameString, (d, w) => { return Record<string>.Edit(d, w, ref name); }, per,
                Config.BarCode.OffsetRecepturaProsta, Config.BarCode.LengthRecepturaProsta));
            catalog.Add(new RecordStringWithBarcode(Etxt.uniwKod, catalog.nameString, (d, w) => { return Record<string>.Edit(d, w, ref code); }, per,
                Config.BarCode.OffsetRecepturaProsta, Config.BarCode.LengthRecepturaProsta));
            catalog.Add(vskladn);
            catalog.Add(skl);
            catalog.Add(mass);

            catalog.Add(new RecordEnum2<ESzarzaType>(Etxt.paramTypSzarzy, ESzarzaTypeE.I, (d, w) => { return Record<ESzarzaType>.Edit(d, w, ref typSzarzy); }, per, Etxt.paramNumerPartii));
            catalog.Add(new RecordInt(Etxt.paramSzarza, (d, w) => { return Record<int>.Edit(d, w, ref szarza); }, per, 1, 100, Etxt.paramLicznoscPartii));
        }

        /// <summary>
        /// Report starts with name and code, then a header numbered from 1 for each non-empty
        /// platform. One "name: value" line follows per ingredient, taken through IRecord, then a
        /// blank line. All line ends are CRLF.
        /// </summary>
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            var result = new System.Text.StringBuilder(1024);
            result.AppendFormat(null, "{0}: {1}\r\n{2}: {3}\r\n", Txt.Get(Etxt.uniwNazwa), name, Txt.Get(Etxt.uniwKod), code);
            for (int k = 0; k < platformy.Length; k++)
            {
                var pl = platformy[k];
                int liczba = pl.Count;
                if (liczba > 0)
                {
                    result.AppendFormat(null, "*** {0} {1} ***\r\n", Txt.Get(Etxt.menuPlatforma), k + 1);
                    for (int i = 0; i < liczba; i++)
                    {
                        IRecord rec = pl[i];
                        result.AppendFormat(null, "{0}: {1}\r\n", rec.GetName(i), rec.GetValue(i));
                    }
                    result.Append("\r\n");
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Bitmask of printers assigned to this report template, checking printers 0 to 2 and
        /// setting bit i*8 for each. Example: printers 0 and 2 give 1 | 65536 = 65537.
        /// </summary>
        public int IndexDrukarki
        {
            get
            {
                int indexDrukarki = 0;
                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int) Wzorzec] == ENoYes.Yes)
                        indexDrukarki |= 1 << (i * 8);
                }

                return indexDrukarki;
            }
        }

        /// <summary>
        /// Recipe records always print with the recipe report template.
        /// </summary>
        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.RaportuReceptur; } }
    }


}
