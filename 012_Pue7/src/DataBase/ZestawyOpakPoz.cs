/*
 * Holds one entry of a packaging set: the header it belongs to, a packaging id and a quantity. The
 * name shown for the entry is looked up from the packaging database each time it is read. The
 * record serializes to a fixed binary layout and to a tab-separated line, and it is listed as two
 * read-only rows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// One entry of a packaging set (ZestawyOpakNag): a packaging and how many of it. The entries
    /// of a set are stored one after another from the set's idPierwszejPozycji.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class ZestawyOpakPoz : FileDataBaseRecord
    {
        public uint id;
        /// <summary>
        /// Creation time, taken when the object is constructed. Time rebuilds a DateTime from these
        /// ticks.
        /// </summary>
        private long timeTicks = DateTime.Now.Ticks;
        public uint idNaglowka;
        public uint idOpakowania;
        public int iloscOpakowania;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime Time { get { return new DateTime(timeTicks); } }

        public string Name
        {
            get
            {
                // The lookup runs on every read. A packaging renamed later shows its current name,
                // and one that is not found gives an empty string.
                OpakowanieRecord opak = G.dbOpak.FindRecordByID(idOpakowania);
                return opak != null ? opak.name : "";
            }
        }

        public string Value { get { return iloscOpakowania.ToString(); } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbZestawyOpakPoz.DefaultImage; } }

        /// <summary>
        /// The field order here is the stored layout, so any reader of these records depends on it.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(idNaglowka);
            writer.Write(idOpakowania);
            writer.Write(iloscOpakowania);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Fields are separated by tabs. The middle field comes from the Name lookup, so it may
            // be empty.
            return idNaglowka + "\t" + Name + "\t" + iloscOpakowania;
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // Both rows get no actions whatever allowEdit is, so an entry is only displayed here,
            // never edited.
            catalog.Add(new StdRecord(Etxt.uniwOpakowanie, Name, ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.paramIloscOpakowan, Value, ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
