using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Header of a packaging set of a transaction: its entries (liczbaPozycji of them in
    /// dbZestawyOpakPoz from idPierwszejPozycji on) and their total mass, which is the tare.
    /// A changed set is saved as a new header with new entries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class ZestawyOpakNag : FileDataBaseRecord
    {
        /// <summary>One entry of the set while it is edited.</summary>
        public class ZestawPozycje
        {
            public uint idOpakowania;
            public int iloscOpakowania;
        }

        public uint id;
        private long timeTicks = DateTime.Now.Ticks;
        public uint idPierwszejPozycji;
        public int liczbaPozycji;
        public double masaSuma;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime Time { get { return new DateTime(timeTicks); } }

        /// <summary>
        /// Saves the entries and then the header, which gets the next id of the header file.
        /// </summary>
        public static void Add(ZestawyOpakNag naglowek, List<ZestawPozycje> pozycje)
        {
            naglowek.timeTicks = DateTime.Now.Ticks;
            naglowek.idPierwszejPozycji = G.dbZestawyOpakPoz.GetNextId();
            naglowek.liczbaPozycji = pozycje.Count;
            uint idNaglowka = G.dbZestawyOpakNag.GetNextId();
            foreach (ZestawPozycje p in pozycje)
            {
                ZestawyOpakPoz poz = new ZestawyOpakPoz();
                poz.idNaglowka = idNaglowka;
                poz.idOpakowania = p.idOpakowania;
                poz.iloscOpakowania = p.iloscOpakowania;
                G.dbZestawyOpakPoz.Add(poz);
            }
            G.dbZestawyOpakPoz.Flush();
            G.dbZestawyOpakNag.Add(naglowek);
            G.dbZestawyOpakNag.Flush();
        }

        /// <summary>
        /// The entries of this set read back; entries no longer stored are skipped.
        /// </summary>
        public List<ZestawPozycje> LoadPozycje()
        {
            List<ZestawPozycje> pozycje = new List<ZestawPozycje>(liczbaPozycji);
            for (int i = 0; i < liczbaPozycji; i++)
            {
                ZestawyOpakPoz poz = G.dbZestawyOpakPoz.FindRecordByID(idPierwszejPozycji + (uint)i);
                if (poz == null || poz.idNaglowka != id)
                    continue;
                pozycje.Add(new ZestawPozycje { idOpakowania = poz.idOpakowania, iloscOpakowania = poz.iloscOpakowania });
            }
            return pozycje;
        }

        public string Name { get { return Pue7Util.FormatDateTime(Time); } }
        public string Value { get { return masaSuma.ToString(Var.DefaultDoubleFormat); } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbZestawyOpakNag.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(idPierwszejPozycji);
            writer.Write(liczbaPozycji);
            writer.Write(masaSuma);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            return id + "\t" + liczbaPozycji + "\t" + masaSuma.ToString(Var.DefaultDoubleFormat);
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            foreach (ZestawPozycje p in LoadPozycje())
            {
                OpakowanieRecord opak = G.dbOpak.FindRecordByID(p.idOpakowania);
                catalog.Add(new StdRecord(opak != null ? opak.name : "", p.iloscOpakowania.ToString(), ERecordActions.None, ERecordActions.None));
            }
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
