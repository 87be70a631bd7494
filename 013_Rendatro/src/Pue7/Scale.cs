/*
 * Represents one PUE7 scale that keeps its data in its own folder under a parent path, with a
 * config.ini holding the scale address and connection string. The constructor wires an IniFile, a
 * PUE7Encoder and a Connection together, and every transfer to or from the scale goes through the
 * encoder's request objects. The Download and Upload overloads turn their arguments into Table
 * objects and pass them to one worker overload. That worker opens the connection only if it was
 * closed, and closes only a connection it opened. The resource-access methods do the same through
 * ConnTemp and need a ResourceAccessDataSet set first. When the scale gives no valid reply,
 * WagaNieOdpowiada is raised with the table involved, and progress is reported through
 * Manager.OnProgress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendatro.Communication;
using Rendatro.Devices.PUE7;
using Rendatro.Devices.Database;
using Rendatro.Streaming;
using Rendatro.IO;
using System.IO;
using Rendatro.Devices.PUE7.FileTransfer;
using System.Drawing;
using Rendatro.Devices.PUE7.ResourceAccess;

namespace Rendatro.Pue7 {
    public class Scale{

        public const string CONFIG_FILENAME = "config.ini";

        #region Efekty uboczne związane z działaniem wagi
        /// <summary>
        /// Backing delegate for WagaNieOdpowiada. The accessors below swap it atomically instead of
        /// taking a lock.
        /// </summary>
        WagaNieOdpowiadaDelegate rs;
        public event WagaNieOdpowiadaDelegate WagaNieOdpowiada {
            add {
                WagaNieOdpowiadaDelegate handler = rs;
                WagaNieOdpowiadaDelegate tmp;
                // Retries whenever another thread replaced rs between the read and
                // CompareExchange, so a concurrent subscription is never lost.
                do {
                    tmp = handler;
                    WagaNieOdpowiadaDelegate conn = (WagaNieOdpowiadaDelegate)Delegate.Combine(tmp, value);
                    handler = System.Threading.Interlocked.CompareExchange<WagaNieOdpowiadaDelegate>(ref rs, conn, tmp);
                } while (handler != tmp);
            }
            remove {
                WagaNieOdpowiadaDelegate handler = rs;
                WagaNieOdpowiadaDelegate tmp;
                // Same retry loop as add. Removing a handler that is not subscribed leaves the
                // list unchanged.
                do {
                    tmp = handler;
                    WagaNieOdpowiadaDelegate conn = (WagaNieOdpowiadaDelegate)Delegate.Remove(tmp, value);
                    handler = System.Threading.Interlocked.CompareExchange<WagaNieOdpowiadaDelegate>(ref rs, conn, tmp);
                } while (handler != tmp);
            }
        }
        private void OnWagaNieOdpowiada(TablesForRead tabela) {
            // Reads the field once, so a concurrent unsubscribe cannot turn it null between the
            // check and the call.
            WagaNieOdpowiadaDelegate handler = rs;
            if(handler != null) {
                handler(this, tabela);
            }
        }
        #endregion

        #region Konstruktory
        /// <summary>
        /// Tworzy nową instancję klasy wagi w modelu PUE7.
        /// </summary>
        /// <param name="parentPath">Ścieżka do folderu, w którym będą przechowywane dane wagi</param>
        /// <param name="name">Nazwa wagi</param>
        internal Scale(string parentPath, string name)
            : this(parentPath, name, 0, null) {
        }

        /// <summary>
        /// Creates the scale folder if needed and loads config.ini from it. A non-null
        /// connectionString overwrites the stored address and connection string and saves the file.
        /// In every case the encoder and connection are then read back from the file, falling back
        /// to address 1 and a built-in default connection string. For example, the two-argument
        /// constructor on a fresh folder gives ScaleAddress 1. byte.Parse throws if the stored
        /// address is not a number from 0 to 255.
        /// </summary>
        internal Scale(string parentPath, string name, byte address, string connectionString) {
            this.name = name;
            this.path = System.IO.Path.Combine(parentPath, name);
            Directory.CreateDirectory(this.path);
            config = new IniFile(this.GetConfigFileName());
            encoder = new PUE7Encoder();
            connection = new Connection();
            if( connectionString != null ) {
                config.Set("SCALE", "ScaleAddress", address.ToString());
                config.Set("SCALE", "ConnectionString", connectionString);
                config.Save();
            }
            encoder.ScaleAddress = byte.Parse(config.Get("SCALE", "ScaleAddress", "1"));
            connection.ConnectionString = config.Get("SCALE", "ConnectionString", "Ethernet;10.10.10.10;4001");
            connection.RegisterEncoder(encoder);
            Tables = new TableCollection(this);
        }
        #endregion

        Connection connection;

        /// <summary>
        /// Objekt wykorzystywany do komunikacji z wagą w modelu PUE7
        /// </summary>
        PUE7Encoder encoder;

        /// <summary>
        /// Plik konfiguracyjny odpowiadający wadze 
        /// </summary>
        IniFile config;

        /// <summary>
        /// name is also the folder name, so path is parentPath combined with name.
        /// </summary>
        string name, path;


        /// <summary>
        /// Pobiera obiekt, służący do dostępu do tabel Rejestrów wagi.
        /// </summary>
        public readonly TableCollection Tables;

        /// <summary>
        /// Decyduje czy zaktualizować pliki na dysku po skończonym pobieraniu tabel
        /// </summary>
        public bool Download(bool updateFile) {
            // Collects every table of the collection in enumeration order and downloads all of
            // them.
            Table[] tables = new Table[this.Tables.Count];
            int i = 0;
            foreach(Table t in this.Tables) {
                tables[i++] = t;
            }
            return this.Download(updateFile, tables);
        }


        /// <summary>
        /// Pobiera zawartość wybranych tabel z wagi
        /// </summary>
        public bool Download(bool updateFile, params Rendatro.Devices.Database.TablesForRead[] tables) {
            // Null or empty input returns false without touching the connection.
            if( (tables == null) || (tables.Length < 1) ) {
                return false;
            }
            Table[] t = new Table[tables.Length];
            // Each ID is resolved through the TableCollection indexer, and the resulting tables go
            // to the Table[] overload.
            for(int i = 0; i < tables.Length; i++)
                t[i] = this.Tables[tables[i]];
            return this.Download(updateFile, t);
        }

        /// <summary>
        /// Pobiera zawartość wybranych tabel z wagi
        /// </summary>
        /// <param name="tables">Nazwy tabel, do pobrania. Nazwy muszą być identyczne z stringową wersją relacyjną elementu TableID</param>
        public bool Download(bool updateFile, params string[] tables) {
            if( (tables == null) || (tables.Length < 1) ) {
                return false;
            }
            Table[] t = new Table[tables.Length];
            for(int i = 0; i < tables.Length; i++)
                t[i] = this.Tables[tables[i]];
            return this.Download(updateFile, t);
        }

        /// <summary>
        /// Wraps a single table in an array. A null table gives false.
        /// </summary>
        public bool Download(bool updateFile, Table table) {
            if(table == null)
                return false;
            return Download(updateFile, new Table[] { table });
        }

        /// <summary>
        /// Pobiera zawartość wybranych tabel z wagi
        /// </summary>
        public bool Download(bool updateFile, params Table[] tables) {
            if( (tables == null) || (tables.Length < 1) )
                return false;
            // Remembers whether the caller already had the connection open, so that only a
            // connection opened here is closed at the end.
            bool alreadyConnected = this.connection.IsConnected;
            if(!alreadyConnected)
                this.connection.Connect();
            // If Connect did not succeed, the method returns false and no table is touched.
            if(!this.connection.IsConnected)
                return false;
            bool ret = true;
            // A failed table makes the result false, but the loop still tries the remaining
            // tables. Upload, by contrast, stops at the first failure.
            foreach(Table table in tables) {
                int result = DownloadInternal(table, updateFile);
                if(-1 == result) {
                    ret = false;
                    continue;
                }
            }
            if(!alreadyConnected)
                this.connection.Disconnect();
            return ret;
        }

        /// <summary>
        /// Returns the number of rows read, or -1 after raising WagaNieOdpowiada when the scale
        /// gives no valid reply.
        /// </summary>
        private int DownloadInternal(Table table, bool updateFile) {
            //read count
            Rendatro.Devices.Database.DatabaseContext dbCtx = this.encoder.RequestDB.Count(table.TableID, 2000);
            if(dbCtx.Response == null || !dbCtx.IsResponseOK()) {
                System.Diagnostics.Debug.Print("DownloadInternal.Err->Table: {0} Count.ResponseState: {1}", table.TableID, dbCtx.ResponseState.ToString());
                OnWagaNieOdpowiada(table.TableID);
                return -1;
            }
            // The count reply's Param is unboxed as a long before narrowing to int, so it must
            // hold a long. A negative count is treated as zero.
            int count = (int)((long)dbCtx.Response.Param);
            count = Math.Max(count, 0);

            System.Diagnostics.Debug.Print("DownloadInternal->Table: {0} Count: {1}", table.TableID, count);

            //clear all table rows
            table.ClearRows();
            // The rows were cleared just above, so a failure partway leaves the table holding only
            // the records read so far, and no file update takes place. Progress starts with the
            // total count, and Value then rises by one for each stored record.
            ProgressEventArgs state = new ProgressEventArgs(table, ProgressEventArgs.ProgressDirection.Download, count);
            Manager.OnProgress(this, state);
            System.Threading.Thread.Sleep(1);
            state.State = ProgressEventArgs.ProgressState.Work;
            // Records are fetched by position from 0 to count-1. Each reply is a Base64 string,
            // decoded into bytes and deserialized into a fresh row from the table. For example, a
            // count of 3 issues ReadByPosition for positions 0, 1 and 2.
            for(int i = 0; i < count; i++) {
                dbCtx = this.encoder.RequestDB.ReadByPosition(table.TableID, i, 1500);
                if(dbCtx.Response != null && dbCtx.IsResponseOK()) {
                    string resp = (string)dbCtx.Response.Param;
                    byte[] dataBuffer = Rendatro.Streaming.Utility.Base64Decode(resp);
                    SequentialSerializer record = table.InternalNewRow();
                    record.Serializer.Deserialize(dataBuffer);
                    table.InternalAddRow(record);
                    state.Value++;
                    Manager.OnProgress(this, state);
                    System.Threading.Thread.Sleep(1);
                } else {
                    System.Diagnostics.Debug.Print("DownloadInternal.Err->TableRecord: {0} Count.ResponseState: {1}", table.TableID, dbCtx.ResponseState.ToString());
                    OnWagaNieOdpowiada(table.TableID);
                    return -1;
                }
            }
            // The file is written only after every record has arrived, and only when updateFile is
            // true.
            if(updateFile)
                table.Update();
            state.State = ProgressEventArgs.ProgressState.Complete;
            Manager.OnProgress(this, state);
            return table.RowsCount();
        }

        /// <summary>
        /// Ustawia obiekt DataSet z uprawnieniami dostępu do zasobów wagi
        /// </summary>
        /// <param name="accessibleDataset"></param>
        public void SetResourceAccessDataSet(ResourceAccessDataSet accessibleDataset) {
            // Must be called before any of the Upload/Download access methods, or they throw
            // NullReferenceException.
            this.accessibleDS = accessibleDataset;
        }

        /// <summary>
        /// Null until SetResourceAccessDataSet is called. While it is null, GetTableAccessibility
        /// treats every table as fully accessible, but the access transfer methods throw.
        /// </summary>
        internal ResourceAccessDataSet accessibleDS;

        /// <summary>
        /// Runs before ConnTemp is created, so a missing dataset throws without any connection
        /// being opened.
        /// </summary>
        void ThrowIfDatasetIsNull() {
            if(this.accessibleDS == null) {
                NullReferenceException xn = new NullReferenceException(
                    "Ty, we no, musisz najpierw przekazac wadze własnego dataseta typu: ResourceAccessDataSet !!!"
                    );
                throw xn;
            }
        }

        /// <summary>
        /// Tablice danych na wadzę, ustawia te wartości, które w tym dataSecie są ustawnione
        /// </summary>
        public bool UploadDatabaseAccess() {
            ThrowIfDatasetIsNull();
            // ConnTemp opens the connection only if it was closed, and Przywroc at the end closes
            // it only in that case.
            ConnTemp tc = new ConnTemp(this.connection);
            if(!connection.IsConnected)
                return false;

            ResourceAccessDataSet.AccessibleTablesDataTable adt = accessibleDS.AccessibleTables;
            ResourceAccessDataSet.AccessibleFieldsDataTable afdt = accessibleDS.AccessibleFields;

            List<DatabaseAccessItem> lista = new List<DatabaseAccessItem>();


            // Table-level entries use Etxt.uniwTabela as their field. DownloadDatabaseAccess
            // relies on this marker to tell them apart from field entries.
            foreach(ResourceAccessDataSet.AccessibleTablesRow atr in adt) {
                lista.Add(
                    new DatabaseAccessItem() {
                        Table = (Etxt)atr.TableID,
                        Field = Etxt.uniwTabela,
                        Access = new AccessItem() { 
                            MasterEnabled = atr.MasterEnabled, 
                            UserVisible = atr.UserVisible 
                        }
                    }
                );
            }


            // Field-level entries carry the real field ID together with their table ID.
            foreach(ResourceAccessDataSet.AccessibleFieldsRow atr in afdt) {
                lista.Add(
                    new DatabaseAccessItem() {
                        Table = (Etxt)atr.TableID,
                        Field = (Etxt)atr.FieldID,
                        Access = new AccessItem() {
                            MasterEnabled = atr.MasterEnabled,
                            UserVisible = atr.UserVisible
                        }
                    }
                );
            }

            bool ret = false;
            // When both DataTables are empty, nothing is sent and the method returns false.
            if(lista.Count == 0) {
            } else {
                var dab = encoder.RequestResourceAccess.SetTableAccess(lista.ToArray(), 2000);
                if(!dab.IsResponseOK()) {
                    System.Diagnostics.Debug.Print("UploadDatabaseAccess.Err-> ResponseState: {0}", dab.ResponseState);
                } else {
                    ret = true;
                }
            }

            tc.Przywroc();
            return ret;
        }

        public bool DownloadDatabaseAccess() {
            ThrowIfDatasetIsNull();
            ConnTemp tc = new ConnTemp(this.connection);
            if(!connection.IsConnected)
                return false;

            bool ret = false;

            var dab = encoder.RequestResourceAccess.GetTableAccess(2000);
            if(!dab.IsResponseOK()) {
                System.Diagnostics.Debug.Print("DownloadDatabaseAccess.Err-> ResponseState: {0}", dab.ResponseState);
            } else {
                // Both DataTables are cleared only after a good reply, so a failed request leaves
                // the dataset unchanged.
                ResourceAccessDataSet.AccessibleTablesDataTable adt = accessibleDS.AccessibleTables;
                ResourceAccessDataSet.AccessibleFieldsDataTable afdt = accessibleDS.AccessibleFields;
                adt.Clear();
                afdt.Clear();

                List<DatabaseAccessItem> lista = new List<DatabaseAccessItem>();
                // Parsing starts at field index 3, which holds the item count, followed by four
                // strings per item. For example, a count of 2 reads items from fields 4–7 and
                // 8–11. A non-numeric count makes int.Parse throw FormatException.
                int index = 3;
                string[] fields = dab.Response.Frame.Fields;

                int count = int.Parse(fields[index++]);
                for(int i = 0; i < count; i++) {

                    DatabaseAccessItem dai = 
                        new DatabaseAccessItem(
                            fields[index++],
                            fields[index++],
                            fields[index++],
                            fields[index++]
                            );

                    // Items whose field is uniwTabela become table rows. All others become field
                    // rows that are not linked to a parent table row.
                    if(dai.Field == Etxt.uniwTabela) {
                        adt.AddAccessibleTablesRow(
                            (int)dai.Table,
                            dai.Table.ToString(),
                            dai.Table.ToString(),
                            dai.Access.MasterEnabled,
                            dai.Access.UserVisible);
                    } else {
                        var f = afdt.NewAccessibleFieldsRow();
                        f.AccessibleTablesRow = null;
                        f.FieldDisplayName = dai.Field.ToString();
                        f.FieldID = (int)dai.Field;
                        f.FieldKeyName = dai.Field.ToString();
                        f.TableID = (int)dai.Table;
                        f.MasterEnabled = dai.Access.MasterEnabled;
                        f.UserVisible = dai.Access.UserVisible;
                        afdt.AddAccessibleFieldsRow(f);
                    }

                    lista.Add(dai);

                    System.Diagnostics.Debug.Print(dai.ToString());
                }

                ret = true;
            }

            tc.Przywroc();
            return ret;
        }

        public bool DownloadModeAccess () {
            ThrowIfDatasetIsNull();
            ConnTemp tc = new ConnTemp(this.connection);
            if(!connection.IsConnected)
                return false;

            bool ret = false;

            var dab = encoder.RequestResourceAccess.GetModeAccess(2000);
            if(dab.Response == null || !dab.IsResponseOK()) {
                System.Diagnostics.Debug.Print("DownloadModeAccess.Err-> ResponseState: {0}", dab.ResponseState);
            } else {
                ResourceAccessDataSet.AccessibleModesDataTable amdt = accessibleDS.AccessibleModes;
                amdt.Clear();

                // Uses the same starting layout as DownloadDatabaseAccess, but each mode takes two
                // fields, and its identity is its position, not a value in the reply. For example,
                // a count of 2 with fields "1","0","0","1" makes mode 0 master-enabled only and
                // mode 1 user-visible only.
                int index = 3;
                string[] fields = dab.Response.Frame.Fields;

                int count = int.Parse(fields[index++]);
                for(int i = 0; i < count; i++) {

                    Pue7Mode mode = (Pue7Mode)(byte)(i & 0xFF);

                    // Only the exact string "1" counts as true.
                    bool master = fields[index++] == "1";
                    bool user = fields[index++] == "1";

                    amdt.AddAccessibleModesRow((byte)mode, mode.ToString(), mode.ToString(), master, user);
                }
                ret = true;
            }

            tc.Przywroc();
            return ret;
        }

        public bool UploadModeAccess() {
            ThrowIfDatasetIsNull();
            ConnTemp tc = new ConnTemp(this.connection);
            if(!connection.IsConnected)
                return false;

            bool ret = false;

            List<AccessItem> lista = new List<AccessItem>();
            // Only the two flags are sent, so the scale can tell modes apart only by position. The
            // row order must therefore follow the mode order in which DownloadModeAccess fills the
            // table.
            foreach(ResourceAccessDataSet.AccessibleModesRow item in accessibleDS.AccessibleModes) {
                lista.Add(new AccessItem() { MasterEnabled = item.MasterEnabled, UserVisible = item.UserVisible });
            }

            // An empty modes table sends nothing and returns false.
            if(lista.Count == 0) {
            } else {
                var dab = encoder.RequestResourceAccess.SetModeAccess(lista.ToArray(), 2000);
                if(dab.Response == null || !dab.IsResponseOK()) {
                    System.Diagnostics.Debug.Print("UploadModeAccess.Err-> ResponseState: {0}", dab.ResponseState);
                } else
                    ret = true;
            }

            tc.Przywroc();
            return ret;
        }

        /// <summary>
        /// Wysyła dane znajdujące się w plikach konfiguracyjnych danej wagi do niej
        /// </summary>
        /// <param name="fromFile"></param>
        public bool Upload(bool fromFile) {
            // Only the tables listed as writable are sent.
            string[] wss = TableCollection.GetWritableNames();
            Table[] wt = new Table[wss.Length];
            int i = 0;
            foreach(string ws in wss) {
                wt[i++] = this.Tables[ws];
            }
            return Upload(fromFile, wt);
        }

        /// <summary>
        /// Wysyła dane z plików do wagi
        /// </summary>
        /// <param name="fromFile">Jeżeli ustawione na true metoda zaczyta dane z plików, następnie prześle je do wagi.</param>
        public bool Upload(bool fromFile, params TablesReadWrite[] tableIDs) {
            if( (tableIDs == null) || (tableIDs.Length < 1) )
                return false;
            Table[] tables = new Table[tableIDs.Length];
            for(int i = 0; i < tableIDs.Length; i++) {
                // Each enum value is looked up by its name.
                tables[i] = this.Tables[tableIDs[i].ToString()];
            }
            return this.Upload(fromFile, tables);
        }

        /// <summary>
        /// Wysyła dane z plików do wagi
        /// </summary>
        /// <param name="tableNames">Nazwy tabel, które mają zostać wysłane do wagi. Nazwy muszą być identyczne jak elementy enuma Rendatro.Devices.Database.TablesReadWrite</param>
        /// <param name="fromFile">Jeżeli ustawione na true metoda zaczyta dane z plików, następnie prześle je do wagi.</param>
        public bool Upload(bool fromFile, params string[] tableNames) {
            if( (tableNames == null) || (tableNames.Length < 1) )
                return false;
            Table[] tables = new Table[tableNames.Length];
            for(int i = 0; i < tableNames.Length; i++) {
                tables[i] = this.Tables[tableNames[i]];
            }
            return this.Upload(fromFile, tables);
        }

        public bool Upload(bool fromFile, Table table) {
            if(table == null)
                return false;
            return Upload(fromFile, new Table[] { table });
        }

        /// <summary>
        /// Wysyła dane z plików do wagi
        /// <param name="fromFile">Jeżeli ustawione na true metoda zaczyta dane z plików, następnie prześle je do wagi.</param>
        /// </summary>
        /// <param name="tables">Tabele do wysłania do wagi</param>
        public bool Upload(bool fromFile, params Table[] tables) {
            if( (tables == null) || (tables.Length < 1) )
                return false;

            
            // Opens the connection only if it was closed and closes only a connection it opened. A
            // failed Connect returns false.
            bool alreadyConnected = this.connection.IsConnected;
            if(!alreadyConnected)
                this.connection.Connect();
            if(!this.connection.IsConnected)
                return false;
            bool ret = true;
            // Stops at the first table that fails, so later tables are not sent and the result is
            // false.
            foreach(Table table in tables) {
                if(-1 == UploadInternal(table, fromFile)) {
                    ret = false;
                    break;
                }
            }
            if(!alreadyConnected)
                this.connection.Disconnect();
            return ret;
        }

        /// <summary>
        /// Returns the table's row count, or -1 after raising WagaNieOdpowiada.
        /// </summary>
        private int UploadInternal(Table table, bool fromFile) {
            // A read-only table throws ArgumentException before anything is sent to the scale.
            if(table.IsReadOnly)
                throw new ArgumentException("Ta tabela jest tylko do odczytu.", "table");
            // With fromFile set, the table is first reloaded from its file, so the disk content
            // replaces the rows in memory.
            if(fromFile)
                table.Fill();
            // SyncRoot is held for the whole transfer, so other code that locks it cannot change
            // the rows between counting and sending.
            lock(table.SyncRoot) {
                int count = table.RowsCount();
                var tableId = (TablesReadWrite)table.TableID;
                ProgressEventArgs state = new ProgressEventArgs(table, ProgressEventArgs.ProgressDirection.Upload, count);
                Manager.OnProgress(this, state);
                state.State = ProgressEventArgs.ProgressState.Work;
                // The scale's table is erased before any record is added. A failure after this
                // point leaves it holding only the records sent so far.
                DatabaseContext dbCtx = encoder.RequestDB.Erase(tableId, 1000);
                if(dbCtx.Response == null || !dbCtx.IsResponseOK()) {
                    System.Diagnostics.Debug.Print("UploadInternal.Err->Table: {0} Erase.ResponseState: {1}", tableId, dbCtx.ResponseState.ToString());
                    OnWagaNieOdpowiada(table.TableID);
                    return -1;
                }
                if(count < 1) {

                } else {
                    SequentialSerializer[] records = table.InternalRows;
                    for(int i = 0; i < count; i++) {

                        SequentialSerializer record = records[i];
                        // Records flagged not to be sent are skipped and do not advance the
                        // progress value, so Value may finish below count.
                        if(!record.CzyWysylacDoWagi)
                            continue;

                        dbCtx = encoder.RequestDB.Add(tableId, record, 5000);
                        if(dbCtx.Response != null && dbCtx.IsResponseOK()) {
                            state.Value++;
                            Manager.OnProgress(this, state);
                        } else {
                            System.Diagnostics.Debug.Print("UploadInternal.Err->Table+recerd: {0} Erase.ResponseState: {1}", tableId, dbCtx.ResponseState.ToString());
                            OnWagaNieOdpowiada(table.TableID);
                            return -1;
                        }
                    }
                }
                // Update follows the added records, the same Erase-then-Update pair that
                // EraseTable uses.
                dbCtx = encoder.RequestDB.Update(tableId, 3000);
                if(dbCtx.Response == null || !dbCtx.IsResponseOK()) {
                    System.Diagnostics.Debug.Print("UploadInternal.Err->Table: {0} Update.ResponseState: {1}", tableId, dbCtx.ResponseState.ToString());
                    OnWagaNieOdpowiada(table.TableID);
                    return -1;
                }

                System.Diagnostics.Debug.Print("UploadInternal->Table: {0} Count: {1}", table.TableID, count);

                state.State = ProgressEventArgs.ProgressState.Complete;
                Manager.OnProgress(this, state);
            }
            return table.RowsCount();
        }

        /// <summary>
        /// Returns false if the file is missing or cannot be loaded as an image. The loaded image
        /// is disposed at once because it serves only as this check.
        /// </summary>
        public bool SendCustomImage(uint id, string name, string fileName) {
            FileInfo fi = new FileInfo(fileName);
            if(!fi.Exists)
                return false;
            try {
                var img = Image.FromFile(fileName);
                img.Dispose();
            } catch { return false; }
            CustomImageRecord rec = new CustomImageRecord {
                fileName = fileName,
                id = id,
                name = fi.Name
            };
            // The whole file is read into memory and sent Base64-encoded, under the given name, to
            // the custom images directory.
            byte[] fileContent = new byte[fi.Length];
            int colorRead;
            using(FileStream fs = fi.OpenRead()) {
                colorRead = fs.Read(fileContent, 0, fileContent.Length);
            }

            string base64 = Utility.Base64Encode(fileContent);
            int bl = base64.Length;

            RendatroFrame frame = RendatroFrame.Create(FrameDirection.PC_to_Scale_Request, (byte)Pue7Commands.FileTransfer, "7", "0", "1", name, base64);
            connection.Connect();
            FileTransferContext wynik = encoder.RequestFileTr.SaveFile(FileTransferDirectory.DirCustomImages, name, base64, 10000);
            FileTransferResponseState state = wynik.ResponseState;
            
            // Returns true only when a reply arrived and reports OK.
            return wynik.Response != null && wynik.IsResponseOK();
        }

        /// <summary>
        /// With no dataset set, or no row for the table, every table counts as fully accessible.
        /// </summary>
        public AccessItem GetTableAccessibility(TablesForRead tableID) {
            if(this.accessibleDS == null)
                return AccessItem.AllTrue;

            // The read-table ID is mapped to the accessibility table's own ID before the lookup.
            int tid = (int)ResourceAccessUtil.GetAccessibleTableID(tableID);
            ResourceAccessDataSet.AccessibleTablesRow row = this.accessibleDS.AccessibleTables.FindByTableID(tid);
            if(row == null)
                return AccessItem.AllTrue;
            return new AccessItem() { MasterEnabled = row.MasterEnabled, UserVisible = row.UserVisible };
        }

        /// <summary>
        /// Powoduje wyczyszczenie zawartości w tabeli o identyfikatorze tableID
        /// </summary>
        /// <param name="tableID"></param>
        public bool EraseTable(TablesReadWrite tableID) {
            // Unlike Download and Upload, this method opens no connection itself. Update is
            // skipped when Erase fails, and a failure of either step gives false.
            DatabaseContext dbCtx = encoder.RequestDB.Erase(tableID, 1000);
            if(dbCtx.Response == null || !dbCtx.IsResponseOK()) {
                return false;
            }

            dbCtx = encoder.RequestDB.Update(tableID, 3000);
            return dbCtx.Response != null && dbCtx.IsResponseOK();
        }

        /// <summary>
        /// Jak wyżej
        /// </summary>
        /// <param name="tableName"></param>
        public bool EraseTable(string tableName) {
            // Enum.Parse is case-sensitive and throws ArgumentException for a name that is not in
            // TablesReadWrite.
            TablesReadWrite trw = (TablesReadWrite)Enum.Parse(typeof(TablesReadWrite), tableName);
            return EraseTable(trw);
        }

        /// <summary>
        /// Zwraca objekt odpowiedzialny za komunikację z wagą, np. wysyłanie poleceń
        /// </summary>
        public Connection Connection {
            get {
                return this.connection;
            }
        }

        public PUE7Encoder Provider {
            get {
                return this.encoder;
            }
        }

        public string ConnectionString {
            get {
                return this.connection.ConnectionString;
            }
            set {
                // An invalid string is ignored without error. A valid one is applied and saved
                // together with the current address.
                if(!ConnectionStringBuilder.IsValid(value))
                    return;
                this.connection.ConnectionString = value;
                ConfigSave();
            }
        }

        public byte ScaleAddress {
            get {
                return this.encoder.ScaleAddress;
            }
            set {
                // Every change is written to config.ini at once.
                this.encoder.ScaleAddress = value;
                ConfigSave();
            }
        }

        /// <summary>
        /// Writes both settings together, so the file mirrors the live encoder and connection
        /// values.
        /// </summary>
        private void ConfigSave() {
            this.config.Set("SCALE", "ScaleAddress", encoder.ScaleAddress.ToString());
            this.config.Set("SCALE", "ConnectionString", connection.ConnectionString);
            this.config.Save();
        }


        /// <summary>
        /// Records the connection state when created and opens the connection if it was closed.
        /// Przywroc closes the connection only if this struct opened it.
        /// </summary>
        struct ConnTemp {
            Connection conn;
            bool isConnected0;
            public ConnTemp(Connection c) {
                this.conn = c;
                this.isConnected0 = c.IsConnected;
                if(!this.isConnected0)
                    c.Connect();
            }
            public void Przywroc() {
                if(!this.isConnected0)
                    this.conn.Disconnect();
            }
        }

        public string Name {
            get {
                return this.name;
            }
        }

        public string Path {
            get {
                return this.path;
            }
        }

        /// <summary>
        /// Disconnects before the folder is removed. Afterwards, HasConfiguration returns false for
        /// this object.
        /// </summary>
        internal void DeleteScale() {
            this.connection.Disconnect();
            // Directory.Delete with recursion also removes files such as config.ini.
            Directory.Delete(Path, true);
        }

        /// <summary>
        /// True only once config.ini exists in the scale's folder, for example after a save by the
        /// constructor or by a setter.
        /// </summary>
        public bool HasConfiguration() {
            return File.Exists(GetConfigFileName());
        }

        public string GetConfigFileName() {
            return System.IO.Path.Combine(Path, CONFIG_FILENAME);
        }
    }

}
