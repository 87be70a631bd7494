using System;
using System.Collections.Generic;
using System.IO;

namespace Pue7
{
    /// <summary>
    /// Database settings: which databases and which of their fields are shown (each row has the
    /// operator's flag and the master flag set in the master menu), how each list database is
    /// shown (list or tiles), whether products are grouped in categories, the names of the five
    /// additional variables, and the differential weighing settings. The rows of each database
    /// stand together: first the database itself (field = database name), then its button size
    /// and its fields. Read/Write and ReadNew/WriteNew give the two parts of the configuration
    /// file in the layout the PC editor reads.
    /// </summary>
    public class DataBaseConfig
    {
        public class DBVisConfig : INoYesItem
        {
            public Etxt DatabaseName;
            public Etxt DatabaseFieldName;
            public ENoYes Visible = ENoYes.Yes;
            public ENoYes MasterVisible = ENoYes.Yes;

            public Etxt getName() { return DatabaseFieldName; }
            public Etxt getImage() { return DatabaseFieldName; }
            public ENoYes getNoYes(bool master) { return master ? MasterVisible : Visible; }

            public void setNoYes(ENoYes value, bool master)
            {
                if (master)
                    MasterVisible = value;
                else
                    Visible = value;
            }
        }

        public class DBTypeConfig : IERecordTypeItem
        {
            public Etxt DatabaseName;
            public Etxt DatabaseFieldName;
            public ERecordType Type = ERecordType.Lista;

            public Etxt getName() { return DatabaseName; }
            public Etxt getImage() { return DatabaseName; }
            public ERecordType getType() { return Type; }
            public void setType(ERecordType value) { Type = value; }
        }

        /// <summary>The list databases, in the order the menus index them.</summary>
        public readonly Etxt[] ListDataBaseNames = {
            Etxt.menuBazaTowarow, Etxt.menuBazaOperatorow, Etxt.menuBazaKontrahentow, Etxt.menuDozownik,
            Etxt.menuBazaReceptur, Etxt.menuBazaOpakowan, Etxt.menuBazaMagazynow, Etxt.menuBazaEtykiet,
            Etxt.menuZmienneUniwersalne, Etxt.menuBazaSamochodow, Etxt.menuBazaGrafik, Etxt.menuBazaTraceability,
            Etxt.menuBazaZmiennychDodatkowych, Etxt.menuBazaPoleceniaNiestandardowe, Etxt.menuCustomTranslations };

        /// <summary>The report databases, in the order the menus index them.</summary>
        public readonly Etxt[] FileDataBaseNames = {
            Etxt.menuBazaWazen, Etxt.menuRaportyDozownika, Etxt.menuBazaRaportowReceptur, Etxt.menuBazaGestosci,
            Etxt.menuBazaKontroli, Etxt.menuBazaSredniaTara, Etxt.menuBazaRaportowTabletkarki, Etxt.menuBazaKomparacji,
            Etxt.menuBazaRaportowSamochodowych, Etxt.menuWarunkiSrodowiskowe, Etxt.menuBazaRaportowSqc, Etxt.menuRaportWazenRoznicowych };

        private static readonly Etxt[] towaryFields = {
            Etxt.uniwNazwa, Etxt.uniwKod, Etxt.uniwKodEan, Etxt.uniwOpis, Etxt.enumMasa, Etxt.uniwTara, Etxt.uniwMin, Etxt.uniwMax,
            Etxt.paramTypOdchylki, Etxt.paramOdchylkaDolna, Etxt.paramOdchylkaGorna, Etxt.uniwCena, Etxt.uniwVat, Etxt.uniwWaluta,
            Etxt.uniwData, Etxt.uniwLiczbaDniWaznosci, Etxt.uniwEtykieta, Etxt.uniwEtykietaZ, Etxt.uniwEtykietaZZ,
            Etxt.paramCategory, Etxt.uniwCustomImg, Etxt.uniwSkladniki, Etxt.uniwTraceability, Etxt.uniwPoprawka,
            Etxt.paramPoprawkaMax, Etxt.paramWyjsciaDozowania, Etxt.paramWyjsciaDozowaniaSzybkiego, Etxt.paramMasaDozowSzybkiego };

        private static readonly Etxt[] kontrahenciFields = {
            Etxt.uniwNazwa, Etxt.uniwKod, Etxt.uniwNIP, Etxt.uniwAdres, Etxt.uniwKodPocztowy, Etxt.uniwMiejscowosc,
            Etxt.uniwRabat, Etxt.uniwEtykieta };

        public List<DBVisConfig> visCfg = new List<DBVisConfig>();
        public ENoYes TowaryCategory = ENoYes.No;
        public List<DBTypeConfig> TypRekordow = new List<DBTypeConfig>();
        public string[] ZmiennaDodNazwa = { "", "", "", "", "" };
        public ENoYes WazenieRoznicoweAktywne = ENoYes.No;
        public EWazenieRoznicoweParowanie WazenieRoznicoweTryb;
        public EWazenieRoznicoweTypSzarzy WazenieRoznicoweTypSzarzy;
        public int WazenieRoznicoweWartosc = 1;

        public DataBaseConfig(int olej)
        {
            foreach (Etxt db in ListDataBaseNames)
            {
                AddRow(db, db);
                AddRow(db, Etxt.paramButtonSize).Visible = ENoYes.No;
                Etxt[] fields = db == Etxt.menuBazaTowarow ? towaryFields : db == Etxt.menuBazaKontrahentow ? kontrahenciFields : new Etxt[0];
                foreach (Etxt field in fields)
                    AddRow(db, field);
                TypRekordow.Add(new DBTypeConfig { DatabaseName = db, DatabaseFieldName = db });
            }
            foreach (Etxt db in FileDataBaseNames)
                AddRow(db, db);
        }

        private DBVisConfig AddRow(Etxt db, Etxt field)
        {
            DBVisConfig row = new DBVisConfig { DatabaseName = db, DatabaseFieldName = field };
            visCfg.Add(row);
            return row;
        }

        private DBVisConfig FindRow(Etxt db, Etxt field)
        {
            foreach (DBVisConfig row in visCfg)
            {
                if (row.DatabaseName == db && row.DatabaseFieldName == field)
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Shown when both its flags are Yes; with master set, only the master flag counts. A
        /// database without a row is shown.
        /// </summary>
        public bool isTableVisible(Etxt name, bool master)
        {
            DBVisConfig row = FindRow(name, name);
            if (row == null)
                return true;
            if (master)
                return row.MasterVisible == ENoYes.Yes;
            return row.MasterVisible == ENoYes.Yes && row.Visible == ENoYes.Yes;
        }

        public bool isTableVisible(Etxt name)
        {
            return isTableVisible(name, false);
        }

        /// <summary>
        /// A field is shown when both its flags are Yes; a field without a row is shown.
        /// </summary>
        public bool isFieldVisible(Etxt db, Etxt field)
        {
            DBVisConfig row = FindRow(db, field);
            return row == null || (row.MasterVisible == ENoYes.Yes && row.Visible == ENoYes.Yes);
        }

        /// <summary>
        /// The operator's flag of a setting row of a database (e.g. paramButtonSize: big buttons);
        /// false when there is no such row.
        /// </summary>
        public bool getType(Etxt db, Etxt field)
        {
            DBVisConfig row = FindRow(db, field);
            return row != null && row.Visible == ENoYes.Yes;
        }

        /// <summary>
        /// Index in visCfg of the database's own row, -1 when there is none; count is how many
        /// rows the database has, its own included.
        /// </summary>
        public int getDBConfigPosition(Etxt db, out int count)
        {
            int position = -1;
            count = 0;
            for (int i = 0; i < visCfg.Count; i++)
            {
                if (visCfg[i].DatabaseName != db)
                    continue;
                if (position < 0)
                    position = i;
                count++;
            }
            return position;
        }

        public int getDBConfigPosition(Etxt db)
        {
            int count;
            return getDBConfigPosition(db, out count);
        }

        /// <summary>
        /// The stored rows set the flags of the rows that match them; rows no longer known are
        /// skipped, so the row order stays the one the menus index.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            for (int i = r.ReadInt32(); i > 0; i--)
            {
                Etxt db = (Etxt)r.ReadInt32();
                Etxt field = (Etxt)r.ReadInt32();
                ENoYes visible = (ENoYes)r.ReadByte();
                ENoYes master = (ENoYes)r.ReadByte();
                DBVisConfig row = FindRow(db, field);
                if (row != null)
                {
                    row.Visible = visible;
                    row.MasterVisible = master;
                }
            }
            TowaryCategory = r.ReadBoolean() ? ENoYes.Yes : ENoYes.No;
            for (int i = r.ReadInt32(); i > 0; i--)
            {
                Etxt db = (Etxt)r.ReadInt32();
                Etxt field = (Etxt)r.ReadInt32();
                ERecordType type = (ERecordType)r.ReadByte();
                foreach (DBTypeConfig t in TypRekordow)
                {
                    if (t.DatabaseName == db && t.DatabaseFieldName == field)
                        t.Type = type;
                }
            }
            for (int i = 0; i < 5; i++)
                ZmiennaDodNazwa[i] = r.ReadString();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(visCfg.Count);
            foreach (DBVisConfig v in visCfg)
            {
                w.Write((int)v.DatabaseName);
                w.Write((int)v.DatabaseFieldName);
                w.Write((byte)v.Visible);
                w.Write((byte)v.MasterVisible);
            }
            w.Write(TowaryCategory == ENoYes.Yes);
            w.Write(TypRekordow.Count);
            foreach (DBTypeConfig t in TypRekordow)
            {
                w.Write((int)t.DatabaseName);
                w.Write((int)t.DatabaseFieldName);
                w.Write((byte)t.Type);
            }
            for (int i = 0; i < 5; i++)
                w.Write(ZmiennaDodNazwa[i] ?? "");
        }

        public void ReadNew(BinaryReader r, int version)
        {
            WazenieRoznicoweAktywne = (ENoYes)r.ReadByte();
            WazenieRoznicoweTryb = (EWazenieRoznicoweParowanie)r.ReadByte();
            WazenieRoznicoweTypSzarzy = (EWazenieRoznicoweTypSzarzy)r.ReadByte();
            WazenieRoznicoweWartosc = r.ReadInt32();
        }

        public void WriteNew(BinaryWriter w)
        {
            w.Write((byte)WazenieRoznicoweAktywne);
            w.Write((byte)WazenieRoznicoweTryb);
            w.Write((byte)WazenieRoznicoweTypSzarzy);
            w.Write(WazenieRoznicoweWartosc);
        }
    }
}
