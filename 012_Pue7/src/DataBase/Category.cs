/*
 * Keeps a list of categories and shows it in menus filtered by each record's dbType. For
 * selection, the filter lets through Global categories and those of the database passed in. For
 * editing, it blocks Global ones. Both filters look records up through G.dbCategory, not through
 * this instance, so an index means a position in that database. CategoryRekord holds id, dbType
 * and name. It stores them in binary as a uint, one byte and a string, and returns fixed values
 * for most other record members.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7.DataBase
{
    /// <summary>
    /// Bazda danych Kategorii jest bazą rozszerzoną o parametry predefiniowane w konfiguracji.
    /// </summary>
    public class CategoryDataBase : ListDataBase<CategoryRekord>
    {
        /// <summary>
        /// Database requested by the last OpenMenuForSelect call. selectCheck reads it while the
        /// menu runs, and it keeps its value after the menu closes.
        /// </summary>
        EListDataBase _dbName;
        public CategoryDataBase(Etxt name, Etxt nameRecord, string fileName, int startCapacity, int unique, Image image, Image bigImage,string fileNameEn)
            : base(name, nameRecord, fileName, startCapacity, unique, image, bigImage, fileNameEn)
        { }

        public override void OpenMenuForSelect(RecordSelected<CategoryRekord> func, ESelectType type, EListDataBase dbName)
        {
            _dbName = dbName;
            // _dbName must be set before this call, because selectCheck is run from inside the
            // menu and compares against it.
            OpenMenuForSelect(func, type, null,selectCheck);
        }

        /// <summary>
        /// Returns true for Global categories and for categories whose dbType equals _dbName, and
        /// false for the rest. For example, with _dbName = DbTowary, a DbTowary or Global record
        /// passes and a record of any other database fails.
        /// </summary>
        private bool selectCheck(int idx)
        {
            if (G.dbCategory.Get(idx).dbType == EListDataBase.Global)
                return true;

            if (G.dbCategory.Get(idx).dbType != _dbName)
                return false;

            return true;
        }
        public override void OpenMenuEdit(bool allowEdit)
        {
            AllowEdit = allowEdit;
            // Sets AllowEdit first so the menu opened here sees the requested mode, and passes
            // editCheck as the per-record check.
            FormParMenu.OpenMenu(this, null, editCheck);
        }
        /// <summary>
        /// Returns false only for Global categories, so every other category passes.
        /// </summary>
        private bool editCheck(int idx)
        {
            if (G.dbCategory.Get(idx).dbType == EListDataBase.Global)
                return false;
            return true;
        }
    }

    /// <summary>
    /// Rekord bazy kategorii.
    /// </summary>
    public class CategoryRekord : ListDataBaseRecord<CategoryRekord>, DataBaseRecord, IComparable<CategoryRekord>, IEquatable<CategoryRekord>
    {
        public uint id;
        public string name;

        public uint Id { get { return id; } set { id = value; } }

        public string Name { get { return name; } set { name = value; } }

        public string Value { get { return null; } }

        public string Code { get { return null; } }

        public Image Image
        {
            get
            {
                if (G.dbCategory.ImagesSize == EItemSize.Big)
                    return G.dbCategory.DefaultImageBig;
                else
                    return G.dbCategory.DefaultImageSmall;
            }
        }

        public ulong CodeEan13 { get { return 0; } }

        public string IndexName(int index) { return string.Empty; }

        public int Version { get { return 2; } }

        public Color SpecialColor { get { return Color.Black; } }

        /// <summary>
        /// Orders by name alone, using string.CompareTo, so id and dbType do not affect sorting.
        /// </summary>
        public int CompareTo(CategoryRekord other)
        {
            return this.name.CompareTo(other.name);
        }

        /// <summary>
        /// The fields declared here are a uint, a string and an enum, so a memberwise copy gives a
        /// record whose own fields can be changed independently.
        /// </summary>
        public CategoryRekord Clone()
        {
            return this.MemberwiseClone() as CategoryRekord;
        }

        /// <summary>
        /// All three stored fields must match, including dbType, so categories with the same id and
        /// name in different databases are not equal.
        /// </summary>
        public bool Equals(CategoryRekord other)
        {
            // dla bazy kategorii skipuj sprawdzanie czy chcesz ladowac - baza dodawana z software
            return
                id == other.id &&
                dbType == other.dbType &&
                name == other.name;
        }

        /// <summary>
        /// Default used for new records. InitializeFromBinaryReader overwrites it when loading.
        /// </summary>
        public EListDataBase dbType = EListDataBase.DbTowary;

        #region DataBaseRekord Members

        /// <summary>
        /// Field order and sizes must match InitializeFromBinaryReader: uint id, dbType cast to one
        /// byte, then name.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write((byte)dbType);
            writer.Write(name);
        }

        /// <summary>
        /// The E2R format is the same byte layout as the binary writer.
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
            // tylko na potrzeby Software - zeby nie wyskakiwał przerwanie w pue7catalog - DefaultPrintouts
            // metoda nie ma znaczenia w przypadku wczytywania do Software
        }

        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            id = reader.ReadUInt32();
            dbType = (EListDataBase)reader.ReadByte();
            name = reader.ReadString();
        }

        /// <summary>
        /// Only the name is editable; the lambda writes back into the name field through ref. When
        /// edit is false, the permission is God rather than None.
        /// </summary>
        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            EPermission p_idx0 = edit ? EPermission.None : EPermission.God;

            catalog.Add(new RecordString(Etxt.uniwNazwa, catalog.nameString, (string d, bool w) => { return Record<string>.Edit(d, w, ref name); }, p_idx0));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return string.Empty;
        }

        /// <summary>
        /// Sets bit i*8 for each of printers 0 to 2 that has this record's pattern (always INNE)
        /// assigned. For example, printers 0 and 2 assigned gives 1 | (1 &lt;&lt; 16) = 65537.
        /// </summary>
        public int IndexDrukarki
        {
            get
            {
                int res = 0;

                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)this.Wzorzec] == ENoYes.Yes)
                    {
                        res |= 1 << (i * 8);
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Zawiera wzorzec wydruku Kategorii.
        /// </summary>
        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.INNE; } }
        #endregion



    }
}
