using System.Collections.Generic;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// Database settings of the parameter block, in the terminal's layout. First part (Read/Write):
    /// the field visibility rows (count, then database id, field id as Int32 and the two flags as one
    /// byte each), the goods-category flag, the record type rows (count, then the two ids and the type
    /// byte) and the five additional variable names. Second part (ReadNew/WriteNew): the differential
    /// weighing settings. Rows are kept as the terminal sent them.
    /// </summary>
    public class DataBaseConfig
    {
        public class DBVisConfig
        {
            public Etxt DatabaseName;
            public Etxt DatabaseFieldName;
            public ENoYes Visible;
            public ENoYes MasterVisible;
        }

        public class DBTypeConfig
        {
            public Etxt DatabaseName;
            public Etxt DatabaseFieldName;
            public ERecordType Type;
        }

        public List<DBVisConfig> visCfg = new List<DBVisConfig>();
        public bool TowaryCategory;
        public List<DBTypeConfig> TypRekordow = new List<DBTypeConfig>();
        public string[] ZmiennaDodNazwa = { "", "", "", "", "" };
        public ENoYes WazenieRoznicoweAktywne;
        public EWazenieRoznicoweParowanie WazenieRoznicoweTryb;
        public EWazenieRoznicoweTypSzarzy WazenieRoznicoweTypSzarzy;
        public int WazenieRoznicoweWartosc = 1;

        public void Read(BinaryReader r, int version)
        {
            visCfg.Clear();
            for (int i = r.ReadInt32(); i > 0; i--)
                visCfg.Add(new DBVisConfig { DatabaseName = (Etxt)r.ReadInt32(), DatabaseFieldName = (Etxt)r.ReadInt32(), Visible = (ENoYes)r.ReadByte(), MasterVisible = (ENoYes)r.ReadByte() });
            TowaryCategory = r.ReadBoolean();
            TypRekordow.Clear();
            for (int i = r.ReadInt32(); i > 0; i--)
                TypRekordow.Add(new DBTypeConfig { DatabaseName = (Etxt)r.ReadInt32(), DatabaseFieldName = (Etxt)r.ReadInt32(), Type = (ERecordType)r.ReadByte() });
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
            w.Write(TowaryCategory);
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
