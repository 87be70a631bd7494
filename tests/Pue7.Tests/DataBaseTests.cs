using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Pue7;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// The terminal's records as the databases store them: report files keep each record in a
    /// fixed-size slot (Marshal), the weighing and KTP records go over the wire and into the KTP
    /// state file through WriteToBinaryWriter, and DataBaseConfig goes into the configuration file.
    /// </summary>
    public class DataBaseTests
    {
        /// <summary>
        /// FileDataBase and its writer copy every record through a buffer of Marshal.SizeOf bytes;
        /// a record that does not marshal, or loses its id on the way, cannot be stored.
        /// </summary>
        [Fact]
        public void EveryFileRecordFitsItsFixedSizeSlot()
        {
            var types = typeof(FileDataBaseRecord).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(FileDataBaseRecord).IsAssignableFrom(t))
                .ToList();
            Assert.Contains(typeof(WazenieRecord), types);
            foreach (Type type in types)
            {
                var record = (FileDataBaseRecord)Activator.CreateInstance(type);
                record.Id = 7;
                byte[] slot = new byte[Marshal.SizeOf(type)];
                GCHandle handle = GCHandle.Alloc(slot, GCHandleType.Pinned);
                try
                {
                    Marshal.StructureToPtr(record, handle.AddrOfPinnedObject(), false);
                    var back = (FileDataBaseRecord)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), type);
                    Assert.True(back.Id == 7, type.Name);
                }
                finally
                {
                    handle.Free();
                }
            }
        }

        /// <summary>
        /// G gives several file databases one name (the transaction files, the KTP reports); each
        /// counts the records of its own file, from 0 when the file is new.
        /// </summary>
        [Fact]
        public void FileDatabasesSharingANameKeepTheirOwnCounts()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pue7db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var a = new FileDataBase<Transakcje>(Etxt.menuBazaTransakcji, Etxt.modTranskacje, Path.Combine(dir, "a.fdb"), 1, null);
            var b = new FileDataBase<Transakcje>(Etxt.menuBazaTransakcji, Etxt.modTranskacje, Path.Combine(dir, "b.fdb"), 1, null);
            try
            {
                Assert.Equal(0, a.Count); // a new file holds only its header
                b.Add(new Transakcje());
                a.Add(new Transakcje());
                a.Add(new Transakcje());
                Assert.Equal(2, a.Count);
                Assert.Equal(1, b.Count);
            }
            finally
            {
                a.Dispose();
                b.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WeighingIsWrittenInTheEditorsOrderAndReadBack()
        {
            var w = new WazenieRecord();
            w.id = 42;
            w.time = new DateTime(2024, 5, 6, 7, 8, 9);
            w.Mass = new Gross(0.5, new Net(1.25, Unit.kg, 3), new Net(1250, Unit.g, 0));
            w.NrPlatformy = 1;
            w.NrSerii.Text = "S-77";
            w.NrPartii.Text = "P-1";
            w.LicznikGlobalny = 9;
            w.Max = 2.5;
            w.ZmUniwWart1.Text = "u1";
            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                w.WriteToBinaryWriter(new BinaryWriter(ms));
                bytes = ms.ToArray();
            }

            var r = new BinaryReader(new MemoryStream(bytes));
            Assert.Equal(42u, r.ReadUInt32());
            Assert.Equal(w.time.Ticks, r.ReadInt64());
            Assert.Equal(1250.0, r.ReadDouble());
            Assert.Equal((byte)Unit.g, r.ReadByte());
            Assert.Equal(0, r.ReadByte());
            Assert.Equal(1.25, r.ReadDouble());
            Assert.Equal((byte)Unit.kg, r.ReadByte());
            Assert.Equal(3, r.ReadByte());
            Assert.Equal(0.5, r.ReadDouble());
            Assert.Equal(1, r.ReadByte());

            var back = new WazenieRecord();
            back.InitializeFromBinaryReader(new BinaryReader(new MemoryStream(bytes)));
            Assert.Equal(w.time, back.time);
            Assert.Equal(1.25, back.Mass.NetCal.Value);
            Assert.Equal("S-77", back.NrSerii.ToString());
            Assert.Equal("P-1", back.NrPartii.ToString());
            Assert.Equal(9, back.LicznikGlobalny);
            Assert.Equal(2.5, back.Max);
            Assert.Equal("u1", back.ZmUniwWart1.ToString());
        }

        [Fact]
        public void KtpStateRecordsReadBackWhatTheyWrite()
        {
            var k = new KontrolaKtpNetRecord();
            k.id = 5;
            k.TimeStart = new DateTime(2024, 1, 2);
            k.name.Text = "LOT";
            k.liczbaT1Plus = 3;
            k.KontrolaWewnetrzna = ENoYes.Yes;
            k.status = EStatusKontroliKTPNet.ErrorT1 | EStatusKontroliKTPNet.ErrorAvgPlus;
            k.idNotatki = 11;
            var s = new SredniaTaraKTPNetRecord();
            s.sredniaTara = 12.5;
            s.przypisacTare = ENoYes.Yes;
            s.idNotatki = 4;
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);
            k.WriteToBinaryWriter(bw);
            s.WriteToBinaryWriter(bw);
            ms.Position = 0;

            var br = new BinaryReader(ms);
            var k2 = new KontrolaKtpNetRecord();
            k2.InitializeFromBinaryReader(br);
            var s2 = new SredniaTaraKTPNetRecord();
            s2.InitializeFromBinaryReader(br);
            Assert.Equal(k.TimeStart, k2.TimeStart);
            Assert.Equal("LOT", k2.name.ToString());
            Assert.Equal(3, k2.liczbaT1Plus);
            Assert.Equal(ENoYes.Yes, k2.KontrolaWewnetrzna);
            Assert.Equal(k.status, k2.status);
            Assert.Equal(11u, k2.idNotatki);
            Assert.Equal(12.5, s2.sredniaTara);
            Assert.Equal(ENoYes.Yes, s2.przypisacTare);
            Assert.Equal(4u, s2.idNotatki);
            Assert.Equal(ms.Length, ms.Position);
        }

        [Fact]
        public void DatabaseSettingsComeBackFromTheConfigurationFile()
        {
            var cfg = new DataBaseConfig(0);
            int pos = cfg.getDBConfigPosition(Etxt.menuBazaKontrahentow);
            cfg.visCfg[pos].Visible = ENoYes.No;
            cfg.TowaryCategory = ENoYes.Yes;
            cfg.TypRekordow[2].Type = ERecordType.Kafelki;
            cfg.ZmiennaDodNazwa[4] = "Z5";
            cfg.WazenieRoznicoweWartosc = 6;
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            cfg.Write(w);
            cfg.WriteNew(w);
            ms.Position = 0;

            var back = new DataBaseConfig(0);
            var r = new BinaryReader(ms);
            back.Read(r, 0);
            back.ReadNew(r, 0);
            Assert.False(back.isTableVisible(Etxt.menuBazaKontrahentow));
            Assert.True(back.isTableVisible(Etxt.menuBazaTowarow));
            Assert.Equal(ENoYes.Yes, back.TowaryCategory);
            Assert.Equal(ERecordType.Kafelki, back.TypRekordow[2].Type);
            Assert.Equal("Z5", back.ZmiennaDodNazwa[4]);
            Assert.Equal(6, back.WazenieRoznicoweWartosc);
        }

        /// <summary>
        /// A database is shown only when both flags allow it, the master menu looks at the master
        /// flag alone, fields without a row are shown, and each database's rows stand together.
        /// </summary>
        [Fact]
        public void VisibilityFollowsTheOperatorAndMasterFlags()
        {
            var cfg = new DataBaseConfig(0);
            int count;
            int pos = cfg.getDBConfigPosition(Etxt.menuBazaKontrahentow, out count);
            Assert.Equal(Etxt.menuBazaKontrahentow, cfg.visCfg[pos].DatabaseFieldName);
            Assert.True(count > 2);
            Assert.All(cfg.visCfg.Skip(pos).Take(count), row => Assert.Equal(Etxt.menuBazaKontrahentow, row.DatabaseName));

            cfg.visCfg[pos].Visible = ENoYes.No;
            Assert.False(cfg.isTableVisible(Etxt.menuBazaKontrahentow));
            Assert.True(cfg.isTableVisible(Etxt.menuBazaKontrahentow, true));
            cfg.visCfg[pos].MasterVisible = ENoYes.No;
            Assert.False(cfg.isTableVisible(Etxt.menuBazaKontrahentow, true));

            int nip = cfg.visCfg.FindIndex(row => row.DatabaseName == Etxt.menuBazaKontrahentow && row.DatabaseFieldName == Etxt.uniwNIP);
            cfg.visCfg[nip].MasterVisible = ENoYes.No;
            Assert.False(cfg.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwNIP));
            Assert.True(cfg.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwMin));
            Assert.False(cfg.getType(Etxt.menuBazaKontrahentow, Etxt.paramButtonSize));
        }

        /// <summary>
        /// A long press on the operators' database, Export: the file goes to the pendrive and the
        /// message shows the success text under its own key (no language file: "?" and the key).
        /// </summary>
        [Fact]
        public void AnExportReportsSuccessUnderItsOwnTextKey()
        {
            Directory.CreateDirectory("/Hard Disk2"); // the pendrive (\Hard Disk2\ under MONO_IOMAP=all)
            using (Terminal t = new Terminal("mass 0 stable"))
            {
                t.Ask("open Pue7.Parameters.PrepareDBaseParameters");
                t.Ask("press ?menuBazaOperatorow");
                Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("FormPopup")), t.Ask("forms"));
                t.Ask("tap ?enumExport");
                Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("Pue7MessageBox")), t.Ask("forms"));
                foreach (string file in Directory.GetFiles("/Hard Disk2", "*menuBazaOperatorow *.ldb"))
                    File.Delete(file);
                // its first line (the reply ends at the line break before the file's name)
                Assert.Equal("?msgOperacjaZakonczonaPoprawnie", t.Ask("get Pue7.Pue7MessageBox.formSingle.labelMsg.Text").TrimEnd());
            }
        }

        /// <summary>
        /// A scanned code of letters, looked up by EAN in the products list (the reader's default
        /// search), is not found: the list shows its not-found message instead of throwing.
        /// </summary>
        [Fact]
        public void ABarCodeOfLettersFindsNoProductByEan()
        {
            string file = Path.Combine(Path.GetTempPath(), "pue7ean-" + Guid.NewGuid().ToString("N") + ".ldb");
            var db = new ListDataBase<TowarRecord>(Etxt.menuBazaTowarow, Etxt.enumTowar, file, 1, 0, null, null, "Products");
            db.Add(new TowarRecord { name = "Apple" });
            Config.BarCode.LastBarCode = "ABC1";
            Assert.True(db.Action(ECatalogActions.CatActionFindByBarCodeKodEAN));
        }

        /// <summary>
        /// A custom picture of another shape than its thumbnail is scaled into it whole, keeping
        /// its shape: 100x50 into 57x57 fills the top 29 rows, the rest stays white.
        /// </summary>
        [Fact]
        public void ACustomPictureIsScaledIntoItsThumbnail()
        {
            using (Bitmap picture = new Bitmap(100, 50))
            {
                using (Graphics g = Graphics.FromImage(picture))
                    g.Clear(Color.Red);
                using (Bitmap thumbnail = (Bitmap)ImageManager.ResizePicture(picture, new Size(57, 57)))
                {
                    Assert.Equal(Color.Red.ToArgb(), thumbnail.GetPixel(28, 10).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), thumbnail.GetPixel(28, 45).ToArgb());
                }
            }
        }
    }
}
