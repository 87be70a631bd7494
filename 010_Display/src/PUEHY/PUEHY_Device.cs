/*
 * Connects the configurator to a PUE 7.1 or HY10 scale for two jobs, records and parameters. For
 * records, a RemoteDeviceHelper built from the connection string pulls products, labels,
 * warehouses, packages, customers, universal variables, operators and CFR logs into the typed
 * DataSet. Translated dictionary rows are added as well, and a TableAdapterManager writes
 * everything to the local SQLite store; the pending list ObjectToSendToDatabase is pushed back
 * later, either alone or after a full resend. For parameters, Load reads the scale's Base64 block
 * into PUEHY_Parameters, and SaveParametersToScale sends modified parts back in retry rounds, with
 * WiFi registry reads and writes around it. The UstawDomyslne methods copy sections from a
 * per-language defaults file into the live set. A database method needs _helper set first, through
 * InitRemoteDeviceHelper or GetDatabaseForProducts, and every path shares DataSet and _parameters.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using System.Text.RegularExpressions;

using System.Windows.Forms;


using MiroVex;
using MiroVex.Static;
using Display.Controler;

using PoloczenieLibrary;

using Display.DialogForms;
using Display.Static;

using taldaNia;

using Rendatro.Communication;
using Rendatro.Devices.Database;
using Rendatro.Streaming;
using Rendatro.Devices.PUE7;

using Linq = System.Linq.Expressions;

using NLog;

using Display.Helpers.TextProtocolForSync;
using Display.PUE7_HY.Model.Databases.BOObjects;
using DatabaseModel;
using DatabaseModel.PUE7_HY.DataSet;
using DatabaseModel.Helper;

using Label = Display.PUE7_HY.Model.Databases.BOObjects.Label;
using PUE71_HY_DataSetTableAdapters = DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters;
using EModuleName = Display.Model.ModuleParameters.EModuleName;
using Part = Rendatro.Devices.Database.Parameters.Parameters.Part;

namespace Display.PUEHY
{
    public partial class PUEHY_Device : Device
    {
        #region Logger
        /// <summary>
        /// Class logger; each database entry point logs its caught exception here after showing the
        /// message box.
        /// </summary>
        Logger _logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region HY_ProductSync

        /// <summary>
        /// Created once by InitRemoteDeviceHelper or replaced by GetDatabaseForProducts; every Fill
        /// and Send method calls through it directly, so calling them before either setter has run
        /// throws a NullReferenceException.
        /// </summary>
        private RemoteDeviceHelper _helper;
        /// <summary>
        /// Public list of records waiting to go to the scale. SendOnlyChangedRecords drains it,
        /// SendAllDatabase empties it before a full resend, and AddToNotSendedCollection puts back
        /// whatever the helper reports as not sent.
        /// </summary>
        public List<BaseDatabaseItem> ObjectToSendToDatabase;

        /// <summary>
        /// Builds the helper from PoloczenieClass.FormatedConnectionString split on ';': the second
        /// field becomes the string argument and the third, parsed as an int, the numeric one. For
        /// "a;b;5000" the parts are ["a","b","5000"] and the helper gets ("b", 5000). An empty
        /// string or fewer than three parts returns false silently; a non-numeric third part throws
        /// FormatException, which lands in the catch below.
        /// </summary>
        private bool InitRemoteDeviceHelper()
        {
            // Keeps an existing helper, including one handed in by GetDatabaseForProducts, so
            // repeated calls never reconnect.
            if (_helper != null) return true;

            try
            {
                string connectionString = PoloczenieClass.FormatedConnectionString;

                if (string.IsNullOrEmpty(connectionString))
                    return false;

                string[] connectionStringParts = connectionString.Split(';');
                if (connectionStringParts.Length < 3)
                    return false;

                // ElementAt is zero-based, so indexes 1 and 2 pick the second and third fields;
                // the first field is not used here.
                _helper = new RemoteDeviceHelper(connectionStringParts.ElementAt(1), int.Parse(connectionStringParts.ElementAt(2)));
            }
            catch (Exception ex)
            {
                // The error is shown to the user before it is logged, and the caller only sees
                // false.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                _logger.Error(ex, "InitRemoteDeviceHelper");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Created in the constructor and shared by every fill and send method. Both full loads
        /// call Clear on it first, so it holds only the latest read from the scale plus whatever
        /// the UI has changed since.
        /// </summary>
        public PUE71_HY_DataSet DataSet { get; set; }

        /// <summary>
        /// Wczytuje Produkty i Pudełka z wagi do lokalnej bazy
        /// </summary>
        /// <returns></returns>
        public bool LoadDatabaseFromScale()
        {
            // Order matters: helper first, then the local SQLite file and the DataSet are emptied,
            // and only then are the tables refilled. Every new row is in the Added state, so
            // UpdateAll inserts all of them.
            try
            {
                // InitRemoteDeviceHelper has already reported any exception, so a false here
                // returns without a second message.
                if (!InitRemoteDeviceHelper())
                    return false;

                // ClearPUE7HYDatabase is called with no table name here, while LoadCFRFromScale
                // passes "CFR_LOGS" to limit it to the log table.
                SQLiteHelper.CheckDatabaseFileExist(SQLiteHelper.DatabaseType.HY_PUE7);
                SQLiteHelper.ClearPUE7HYDatabase();

                // Clearing the in-memory rows matters because FillProducts skips ids already
                // present in ARTICLE; stale rows would hide products read now.
                DataSet.Clear();

                using (PUE71_HY_DataSetTableAdapters.TableAdapterManager tam = new PUE71_HY_DataSetTableAdapters.TableAdapterManager())
                {
                    // The connection is set on the manager before the adapters are created, and
                    // UpdateAll runs over it.
                    tam.Connection = SQLiteHelper.GetConnection(Properties.Settings.Default.PUE7HYConnectionString);

                    // A new manager has no adapters, so every null check passes and all fifteen
                    // adapters are created.
                    InitTableAdapters(tam);
                    FillDataSet(tam);

                    // UpdateAll sends every Added row of the DataSet through the matching adapter
                    // in one call.
                    tam.UpdateAll(DataSet);

                    // Closed explicitly; the using block then disposes the manager.
                    tam.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, from the SQLite calls or from the helper, lands
                // here. Rows added before the failure stay in DataSet, but UpdateAll may not have
                // run.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                _logger.Error(ex, "LoadDatabaseFromScale");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Wczytywanie Produktów z wagi (metoda do PUEHY_DeviceForm)
        /// </summary>
        /// <param name="helper"></param>
        /// <returns></returns>
        public bool GetDatabaseForProducts(RemoteDeviceHelper helper)
        {
            // The caller's helper replaces any stored one and is used as is;
            // InitRemoteDeviceHelper is not called. The rest mirrors LoadDatabaseFromScale but
            // loads only dictionaries, labels and products, and errors are logged under the
            // "LoadDatabaseFromScale" tag.
            _helper = helper;

            try
            {
                SQLiteHelper.CheckDatabaseFileExist(SQLiteHelper.DatabaseType.HY_PUE7);
                SQLiteHelper.ClearPUE7HYDatabase();

                DataSet.Clear();

                using (PUE71_HY_DataSetTableAdapters.TableAdapterManager tam = new PUE71_HY_DataSetTableAdapters.TableAdapterManager())
                {
                    tam.Connection = SQLiteHelper.GetConnection(Properties.Settings.Default.PUE7HYConnectionString);

                    // Creates only ARTICLE, LABEL and five dictionary adapters (no ENoYes,
                    // EPermission, EMode or other record tables), so UpdateAll below has fewer
                    // tables to write than in the full load.
                    InitTableAdaptersForProducts(tam);
                    FillDataSetForProducts(tam);

                    tam.UpdateAll(DataSet);

                    tam.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                _logger.Error(ex, "LoadDatabaseFromScale");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Wysyła do wagi tylko dodane, edytowane i usunięte rekordy
        /// </summary>
        public void SaveToScaleChangedRecords()
        {
            // Always the changed-only path; a full resend goes through Save with the dialog's
            // choice.
            SaveDatabasetoScale(true);
        }

        /// <summary>
        /// Dictionaries are filled first here, while FillDataSet fills them last; the order inside
        /// the DataSet does not change which rows are written.
        /// </summary>
        private void FillDataSetForProducts(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            TranslateAndFillDictionaries();
            FillLables(tam);
            FillProducts(tam);
        }

        private void InitTableAdaptersForProducts(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            // Each adapter is created only when the manager lacks it; with the new manager made by
            // GetDatabaseForProducts none exist yet, so all seven are created.
            if (tam.ARTICLETableAdapter == null) tam.ARTICLETableAdapter = new PUE71_HY_DataSetTableAdapters.ARTICLETableAdapter();
            if (tam.ETypKontroliKTPTableAdapter == null) tam.ETypKontroliKTPTableAdapter = new PUE71_HY_DataSetTableAdapters.ETypKontroliKTPTableAdapter();
            if (tam.ETypOdchylkiTableAdapter == null) tam.ETypOdchylkiTableAdapter = new PUE71_HY_DataSetTableAdapters.ETypOdchylkiTableAdapter();
            if (tam.ESredniaTableAdapter == null) tam.ESredniaTableAdapter = new PUE71_HY_DataSetTableAdapters.ESredniaTableAdapter();
            if (tam.EWalutaTableAdapter == null) tam.EWalutaTableAdapter = new PUE71_HY_DataSetTableAdapters.EWalutaTableAdapter();
            if (tam.EUnitKTPTableAdapter == null) tam.EUnitKTPTableAdapter = new PUE71_HY_DataSetTableAdapters.EUnitKTPTableAdapter();
            if (tam.LABELTableAdapter == null) tam.LABELTableAdapter = new PUE71_HY_DataSetTableAdapters.LABELTableAdapter();
        }

        /// <summary>
        /// Covers the fifteen tables that FillDataSet touches; CFR_LOGS is left out because
        /// LoadCFRFromScale handles it with its own manager.
        /// </summary>
        private void InitTableAdapters(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            if (tam.ARTICLETableAdapter == null) tam.ARTICLETableAdapter = new PUE71_HY_DataSetTableAdapters.ARTICLETableAdapter();
            if (tam.ESredniaTableAdapter == null) tam.ESredniaTableAdapter = new PUE71_HY_DataSetTableAdapters.ESredniaTableAdapter();
            if (tam.ETypKontroliKTPTableAdapter == null) tam.ETypKontroliKTPTableAdapter = new PUE71_HY_DataSetTableAdapters.ETypKontroliKTPTableAdapter();
            if (tam.ETypOdchylkiTableAdapter == null) tam.ETypOdchylkiTableAdapter = new PUE71_HY_DataSetTableAdapters.ETypOdchylkiTableAdapter();
            if (tam.EUnitKTPTableAdapter == null) tam.EUnitKTPTableAdapter = new PUE71_HY_DataSetTableAdapters.EUnitKTPTableAdapter();
            if (tam.EWalutaTableAdapter == null) tam.EWalutaTableAdapter = new PUE71_HY_DataSetTableAdapters.EWalutaTableAdapter();
            if (tam.ENoYesTableAdapter == null) tam.ENoYesTableAdapter = new PUE71_HY_DataSetTableAdapters.ENoYesTableAdapter();
            if (tam.WAREHOUSETableAdapter == null) tam.WAREHOUSETableAdapter = new PUE71_HY_DataSetTableAdapters.WAREHOUSETableAdapter();
            if (tam.PACKAGETableAdapter == null) tam.PACKAGETableAdapter = new PUE71_HY_DataSetTableAdapters.PACKAGETableAdapter();
            if (tam.LABELTableAdapter == null) tam.LABELTableAdapter = new PUE71_HY_DataSetTableAdapters.LABELTableAdapter();
            if (tam.CUSTOMERTableAdapter == null) tam.CUSTOMERTableAdapter = new PUE71_HY_DataSetTableAdapters.CUSTOMERTableAdapter();
            if (tam.UNIV_VARTableAdapter == null) tam.UNIV_VARTableAdapter = new PUE71_HY_DataSetTableAdapters.UNIV_VARTableAdapter();
            if (tam.EPermissionTableAdapter == null) tam.EPermissionTableAdapter = new PUE71_HY_DataSetTableAdapters.EPermissionTableAdapter();
            if (tam.EModeTableAdapter == null) tam.EModeTableAdapter = new PUE71_HY_DataSetTableAdapters.EModeTableAdapter();
            if (tam.OPERATORTableAdapter == null) tam.OPERATORTableAdapter = new PUE71_HY_DataSetTableAdapters.OPERATORTableAdapter();
        }

        /// <summary>
        /// Each record filler returns early when the helper gives back null, so one missing list
        /// leaves its table empty while the others still load.
        /// </summary>
        private void FillDataSet(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            FillProducts(tam);
            FillWarehouses(tam);
            FillPackages(tam);
            FillLables(tam);
            FillCustomers(tam);
            FillUniversalVaribles(tam);
            FillOpertaor(tam);

            TranslateAndFillDictionaries();
        }

        /// <summary>
        /// With both dates given, the range is widened to whole days and filtered on the "TIME"
        /// field: a from of 14:30 becomes 00:00:00 of its day and a to of 09:10 becomes 23:59:59 of
        /// its day. If either date is missing, both are ignored and every log is fetched.
        /// </summary>
        private void FillLogs(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam, DateTime? from, DateTime? to)
        {
            List<Logs> logs = null;

            if (from.HasValue && to.HasValue)
            {
                from = new DateTime(from.Value.Year, from.Value.Month, from.Value.Day, 0, 0, 0);
                to = new DateTime(to.Value.Year, to.Value.Month, to.Value.Day, 23, 59, 59);
                // Both bounds are sent as "yyyy-MM-dd HH:mm:ss" strings, so the comparison on the
                // scale side is by text in that format.
                logs = _helper.GetRecords<Logs>("TIME", from.Value.ToString("yyyy-MM-dd HH:mm:ss"), to.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                logs = _helper.GetRecords<Logs>();
            }

            if (logs == null) return;

            // Local ids start at the adapter's GetNextId result, or 1 when it returns null, and go
            // up by one per record; with a null result and three logs the rows get ids 1, 2 and 3.
            // The ids come from the local sequence, not from the scale.
            long? currentId = tam.CFR_LOGSTableAdapter.GetNextId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var l in logs)
            {
                PUE71_HY_DataSet.CFR_LOGSRow row = DataSet.CFR_LOGS.NewCFR_LOGSRow();
                row.id = cId++;
                // The id is assigned before SetDataRow copies the record's own fields into the
                // row.
                l.SetDataRow(row);

                DataSet.CFR_LOGS.AddCFR_LOGSRow(row);
            }
        }

        /// <summary>
        /// Same pattern as FillLogs: null from the helper means no rows, otherwise ids count up
        /// from the adapter's next id or 1.
        /// </summary>
        private void FillOpertaor(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            List<Operator> operators = _helper.GetRecords<Operator>();
            if (operators == null) return;

            long? currentId = tam.OPERATORTableAdapter.GetNextId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var o in operators)
            {
                PUE71_HY_DataSet.OPERATORRow row = DataSet.OPERATOR.NewOPERATORRow();
                row.id = cId++;
                o.SetDataRow(row);

                DataSet.OPERATOR.AddOPERATORRow(row);
            }
        }

        /// <summary>
        /// Tłumaczy i wypełnia DataSet słownikami
        /// </summary>
        private void TranslateAndFillDictionaries()
        {
            // Rebuilds all eight lookup tables with translated display names; the record tables
            // refer to these by id.
            FillEPermission();
            FillEMode();
            FillESrednia();
            FillETypKontroliKTP();
            FillETypOdchylki();
            FillEUnitKTP();
            FillEWaluta();
            FillENoYes();
        }

        /// <summary>
        /// Four fixed levels, ids 0 to 3. Unlike the other dictionary fillers this one does not
        /// clear its table first, so it depends on callers having run DataSet.Clear, which both
        /// load paths do.
        /// </summary>
        private void FillEPermission()
        {
            PUE71_HY_DataSet.EPermissionRow row = DataSet.EPermission.NewEPermissionRow();
            row.id = 0;
            row.name = "None";
            // Display names come from the dictionary loaded by the Language setter; the key is the
            // section name followed by the entry name and its Polish text.
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EPermission.None.Brak");
            DataSet.EPermission.AddEPermissionRow(row);

            row = DataSet.EPermission.NewEPermissionRow();
            row.id = 1;
            row.name = "Oper";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EPermission.Oper.Operator");
            DataSet.EPermission.AddEPermissionRow(row);

            row = DataSet.EPermission.NewEPermissionRow();
            row.id = 2;
            row.name = "OperZaawans";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EPermission.Oper.Operator zaawansowany");
            DataSet.EPermission.AddEPermissionRow(row);

            row = DataSet.EPermission.NewEPermissionRow();
            row.id = 3;
            row.name = "Admin";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EPermission.Oper.Administrator");
            DataSet.EPermission.AddEPermissionRow(row);
        }

        /// <summary>
        /// Each row holds id, internal name and Polish display text. The ids are not contiguous (3
        /// to 5, 9 and 12 are absent), which is why the id is read from the first column instead of
        /// taken from the loop index.
        /// </summary>
        private void FillEMode()
        {
            object[,] modes = 
            {
                { 0, "EModWazenie", "Ważenie" },
                { 1, "EModLiczenieSztuk", "Liczenie sztuk" },
                { 2, "EModOdchylki", "Odchyłki" },
                { 6, "EModSamochodowka", "Waga samochodowa" },
                { 7, "EModProcDozownika", "Dozowanie" },
                { 8, "EModWazenieZwierzat", "Ważenie zwierząt" },
                { 10, "EModGestosc", "Gęstość" },
                { 11, "EModRecepturyProste", "Receptury" },
                { 13, "EModKTPNET", "KTP" },
                { 14, "None", "Brak" },
                { 15, "EModSQC", "SQC" },
                { 16, "EModTransakcje", "Transakcje" },
                { 17, "EModRecepturyProsteE2RTerminal", "Zlecenia receptur" },
            };

            // Cleared first, so calling it again without DataSet.Clear does not duplicate rows.
            DataSet.EMode.Clear();

            PUE71_HY_DataSet.EModeRow row = null;

            // Length of a two-dimensional array counts every element: 13 rows times 3 columns is
            // 39, and 39 / 3 gives the 13 rows.
            for (int i = 0; i < modes.Length / 3; i++)
            {
                row = DataSet.EMode.NewEModeRow();
                object id = modes[i, 0];
                // The id cell is a boxed int, so it is turned into text and parsed to fit the long
                // column.
                row.id = long.Parse(id.ToString());
                row.name = modes[i, 1].ToString();
                // For the row {6, "EModSamochodowka", "Waga samochodowa"} the key is
                // "PUEHY_DeviceDataBase.EMode.EModSamochodowka.Waga samochodowa".
                string key = String.Format("PUEHY_DeviceDataBase.EMode.{0}.{1}",modes[i,1],modes[i,2]);
                row.displayName = Translations.TransDict.Slownik.Translate(key);
                DataSet.EMode.AddEModeRow(row);
            }
        }

        /// <summary>
        /// Same fill pattern as operators and customers, with ids counted locally from the UNIV_VAR
        /// adapter.
        /// </summary>
        private void FillUniversalVaribles(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            List<UniversalVarible> uvars = _helper.GetRecords<UniversalVarible>();
            if (uvars == null) return;

            long? currentId = tam.UNIV_VARTableAdapter.GetNextId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var c in uvars)
            {
                PUE71_HY_DataSet.UNIV_VARRow row = DataSet.UNIV_VAR.NewUNIV_VARRow();
                row.id = cId++;
                c.SetDataRow(row);

                DataSet.UNIV_VAR.AddUNIV_VARRow(row);
            }
        }

        /// <summary>
        /// Same fill pattern: null from the helper leaves the table empty, otherwise ids count up
        /// from the adapter's next id or 1.
        /// </summary>
        private void FillCustomers(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            List<Customer> customers = _helper.GetRecords<Customer>();
            if (customers == null) return;

            long? currentId = tam.CUSTOMERTableAdapter.GetNextId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var c in customers)
            {
                PUE71_HY_DataSet.CUSTOMERRow row = DataSet.CUSTOMER.NewCUSTOMERRow();
                row.id = cId++;
                c.SetDataRow(row);

                DataSet.CUSTOMER.AddCUSTOMERRow(row);
            }
        }

        /// <summary>
        /// Unlike the counted tables, each label row keeps the label's own Id, so local label ids
        /// match the scale's; the next-id value computed above does not take part.
        /// </summary>
        private void FillLables(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            List<Label> labels = _helper.GetRecords<Label>();
            if (labels == null) return;

            long? currentId = tam.LABELTableAdapter.GetNextId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var l in labels)
            {
                PUE71_HY_DataSet.LABELRow row = DataSet.LABEL.NewLABELRow();
                row.id = l.Id;
                l.SetDataRow(row);

                DataSet.LABEL.AddLABELRow(row);
            }
        }

        /// <summary>
        /// Same counted-id pattern, using the PACKAGE adapter's GetNexId method.
        /// </summary>
        private void FillPackages(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            List<Package> packages = _helper.GetRecords<Package>();
            if (packages == null) return;

            long? currentId = tam.PACKAGETableAdapter.GetNexId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var p in packages)
            {
                PUE71_HY_DataSet.PACKAGERow row = DataSet.PACKAGE.NewPACKAGERow();
                row.id = cId++;
                p.SetDataRow(row);

                DataSet.PACKAGE.AddPACKAGERow(row);
            }
        }

        /// <summary>
        /// Same counted-id pattern for warehouses, which SendAllWarehaouses later turns back into
        /// Warehouse objects.
        /// </summary>
        private void FillWarehouses(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            List<Warehouse> warehouses = _helper.GetRecords<Warehouse>();
            if (warehouses == null) return;

            long? currentId = tam.WAREHOUSETableAdapter.GetNextId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var p in warehouses)
            {
                PUE71_HY_DataSet.WAREHOUSERow row = DataSet.WAREHOUSE.NewWAREHOUSERow();
                row.id = cId++;
                p.SetDataRow(row);

                DataSet.WAREHOUSE.AddWAREHOUSERow(row);
            }
        }

        /// <summary>
        /// Two rows, 0 for "No" and 1 for "Yes", cleared first like the other dictionaries.
        /// </summary>
        private void FillENoYes()
        {
            DataSet.ENoYes.Clear();

            PUE71_HY_DataSet.ENoYesRow row = DataSet.ENoYes.NewENoYesRow();
            row.id = 0;
            row.name = "No";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ENoYes.No.Nie");
            DataSet.ENoYes.AddENoYesRow(row);

            row = DataSet.ENoYes.NewENoYesRow();
            row.id = 1;
            row.name = "Yes";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ENoYes.Yes.Tak");
            DataSet.ENoYes.AddENoYesRow(row);
        }

        /// <summary>
        /// Each entry is "name.Polish text"; the id is the entry's position, so inserting an entry
        /// in the middle shifts the id of every entry after it. The 39 entries get ids 0 to 38,
        /// well inside the byte counter's range.
        /// </summary>
        private void FillEWaluta()
        {
            string[] waluty =
            { 
                "None.Brak",
                "Waluta_aud.Dolar australijski - AUD",
                "Waluta_bgn.Lew bułgarski - BGN",
                "Waluta_brl.Real brazylijski - BRL",
                "Waluta_cad.Dolar kanadyjski - CAD",
                "Waluta_chf.Frank szwajcarski - CHF",
                "Waluta_cny.Juan chiński - CNY",
                "Waluta_czk.Korona czeska - CZK",
                "Waluta_dkk.Korona duńska - DKK",
                "Waluta_eur.Euro - EUR",
                "Waluta_eur2.Euro - €",
                "Waluta_gbp.Funt szterling - GBP",
                "Waluta_gbp2.Funt szterling - L",
                "Waluta_hkd.Dolar hongkoński - HKD",
                "Waluta_hrk.Kuna chorwacka - HRK",
                "Waluta_huf.Forint węgierski - HUF",
                "Waluta_idr.Rupia indonezyjska - IDR",
                "Waluta_isk.Korona islandzka - ISK",
                "Waluta_jpy.Jen japoński - JPY",
                "Waluta_jpy2.Jen japoński - Y",
                "Waluta_krw.Won (Korea Płd) - KRW",
                "Waluta_ltl.Lit litewski - LTL",
                "Waluta_lvl.Łat łotewski - LVL",
                "Waluta_mxn.Peso meksykańskie - MXN",
                "Waluta_myr.Ringgit malezyjski - MYR",
                "Waluta_nok.Korona norweska - NOK",
                "Waluta_nzd.Dolar nowozelandzki - NZD",
                "Waluta_php.Peso filipińskie - PHP",
                "Waluta_pln.Złoty polski - PLN",
                "Waluta_ron.Lej rumuński - RON",
                "Waluta_rub.Rubel rosyjski - RUB",
                "Waluta_sek.Korona szwedzka - SEK",
                "Waluta_sgd.Dolar singapurski - SGD",
                "Waluta_thb.Bat tajlandzki - THB",
                "Waluta_try.Lira turecka - TRY",
                "Waluta_uah.Hrywna ukraińska - UAH",
                "Waluta_usd.Dolar amerykański - USD",
                "Waluta_usd2.Dolar amerykański - $",
                "Waluta_zar.Rand (RPA) - ZAR"
            };

            byte idcounter = 0;

            DataSet.EWaluta.Clear();

            foreach (string wal in waluty)
            {
                PUE71_HY_DataSet.EWalutaRow row = DataSet.EWaluta.NewEWalutaRow();
                row.id = idcounter++;
                // Only the text before the first dot is kept as the name: "Waluta_eur.Euro - EUR"
                // gives "Waluta_eur". An entry without a dot would make IndexOf return -1 and
                // Substring throw.
                row.name = wal.Substring(0, wal.IndexOf('.'));
                // The whole entry is appended to the key, so the example above looks up
                // "PUEHY_DeviceDataBase.EWaluta.Waluta_eur.Euro - EUR".
                row.nameDisplay = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EWaluta." + wal);
                DataSet.EWaluta.AddEWalutaRow(row);
            }
        }

        /// <summary>
        /// Three units with fixed ids: g is 0, ml is 1, kg is 2.
        /// </summary>
        private void FillEUnitKTP()
        {
            DataSet.EUnitKTP.Clear();

            PUE71_HY_DataSet.EUnitKTPRow row = DataSet.EUnitKTP.NewEUnitKTPRow();
            row.id = 0;
            row.name = "g";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EUnitKTP.g");
            DataSet.EUnitKTP.AddEUnitKTPRow(row);

            row = DataSet.EUnitKTP.NewEUnitKTPRow();
            row.id = 1;
            row.name = "ml";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EUnitKTP.ml");
            DataSet.EUnitKTP.AddEUnitKTPRow(row);

            row = DataSet.EUnitKTP.NewEUnitKTPRow();
            row.id = 2;
            row.name = "kg";
            row.displayName = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.EUnitKTP.kg");
            DataSet.EUnitKTP.AddEUnitKTPRow(row);
        }

        /// <summary>
        /// Two deviation types with fixed ids, 0 for mass and 1 for percent. This one is public,
        /// unlike the other dictionary fillers.
        /// </summary>
        public void FillETypOdchylki()
        {
            DataSet.ETypOdchylki.Clear();

            PUE71_HY_DataSet.ETypOdchylkiRow row = DataSet.ETypOdchylki.NewETypOdchylkiRow();
            row.id = 0;
            row.name = "masowa";
            row.nameDisplay = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ETypOdchylki.Masa");
            DataSet.ETypOdchylki.AddETypOdchylkiRow(row);

            row = DataSet.ETypOdchylki.NewETypOdchylkiRow();
            row.id = 1;
            row.name = "procentowa";
            row.nameDisplay = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ETypOdchylki.Procenty");
            DataSet.ETypOdchylki.AddETypOdchylkiRow(row);
        }

        /// <summary>
        /// Four control types with fixed ids 0 to 3, with the Polish text taken into each
        /// translation key.
        /// </summary>
        private void FillETypKontroliKTP()
        {
            DataSet.ETypKontroliKTP.Clear();

            PUE71_HY_DataSet.ETypKontroliKTPRow row = DataSet.ETypKontroliKTP.NewETypKontroliKTPRow();
            row.id = 0;
            row.name = "NieniszczSredniaTara";
            row.displayText = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ETypKontroliKTP.Nieniszcząca Średnia Tara");
            DataSet.ETypKontroliKTP.AddETypKontroliKTPRow(row);

            row = DataSet.ETypKontroliKTP.NewETypKontroliKTPRow();
            row.id = 1;
            row.name = "NieniszczPustePelne";
            row.displayText = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ETypKontroliKTP.Nieniszcząca Puste-Pełne");
            DataSet.ETypKontroliKTP.AddETypKontroliKTPRow(row);

            row = DataSet.ETypKontroliKTP.NewETypKontroliKTPRow();
            row.id = 2;
            row.name = "NiszczPelnePuste";
            row.displayText = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ETypKontroliKTP.Niszcząca Pełne-Puste");
            DataSet.ETypKontroliKTP.AddETypKontroliKTPRow(row);

            row = DataSet.ETypKontroliKTP.NewETypKontroliKTPRow();
            row.id = 3;
            row.name = "NiszczPustePelne";
            row.displayText = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ETypKontroliKTP.Niszcząca Puste-Pełne");
            DataSet.ETypKontroliKTP.AddETypKontroliKTPRow(row);
        }

        /// <summary>
        /// Two averaging modes with fixed ids 0 and 1.
        /// </summary>
        private void FillESrednia()
        {
            DataSet.ESrednia.Clear();

            PUE71_HY_DataSet.ESredniaRow row = DataSet.ESrednia.NewESredniaRow();
            row.id = 0;
            row.name = "odgorna";
            row.nameDisplay = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ESrednia.Stała");
            DataSet.ESrednia.AddESredniaRow(row);

            row = DataSet.ESrednia.NewESredniaRow();
            row.id = 1;
            row.name = "wyliczanaZwk";
            row.nameDisplay = Translations.TransDict.Slownik.Translate("PUEHY_DeviceDataBase.ESrednia.Automatyczna");
            DataSet.ESrednia.AddESredniaRow(row);
        }

        /// <summary>
        /// Rows keep the product's own Id. A product whose Id is already in ARTICLE is skipped, so
        /// when the scale returns two products with one id, only the first is stored.
        /// </summary>
        private void FillProducts(PUE71_HY_DataSetTableAdapters.TableAdapterManager tam)
        {
            List<Product> products = _helper.GetRecords<Product>();
            if (products == null) return;

            long? currentId = tam.ARTICLETableAdapter.GetNextId();
            long cId = currentId.HasValue ? currentId.Value : 1;

            foreach (var p in products)
            {
                // OfType walks the whole table for each product and compares ids with Equals.
                if (DataSet.ARTICLE.OfType<PUE71_HY_DataSet.ARTICLERow>().Any(r => r.id.Equals(p.Id))) continue;

                PUE71_HY_DataSet.ARTICLERow row = DataSet.ARTICLE.NewARTICLERow();
                row.id = p.Id;
                p.SetDataRow(row);

                DataSet.ARTICLE.AddARTICLERow(row);
            }
        }

        /// <summary>
        /// Reloads only the log table. The helper is set up outside the try because
        /// InitRemoteDeviceHelper already catches and reports its own errors.
        /// </summary>
        internal bool LoadCFRFromScale(DateTime? dateFrom, DateTime? dateTo)
        {
            if (!InitRemoteDeviceHelper())
                return false;

            try
            {
                SQLiteHelper.CheckDatabaseFileExist(SQLiteHelper.DatabaseType.HY_PUE7);
                // Passing the table name limits the clearing to the log table, so products and
                // other locally stored data survive a log refresh.
                SQLiteHelper.ClearPUE7HYDatabase("CFR_LOGS");

                DataSet.CFR_LOGS.Clear();

                using (PUE71_HY_DataSetTableAdapters.TableAdapterManager tam = new PUE71_HY_DataSetTableAdapters.TableAdapterManager())
                {
                    tam.Connection = SQLiteHelper.GetConnection(Properties.Settings.Default.PUE7HYConnectionString);

                    // The adapter must exist before FillLogs, which reads its GetNextId for the
                    // first row id.
                    tam.CFR_LOGSTableAdapter = new PUE71_HY_DataSetTableAdapters.CFR_LOGSTableAdapter();

                    FillLogs(tam, dateFrom, dateTo);

                    // Update on this one adapter writes only CFR_LOGS, not the whole DataSet.
                    tam.CFR_LOGSTableAdapter.Update(DataSet.CFR_LOGS);

                    tam.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                _logger.Error(ex, "LoadCFRFromScale");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Wysyła rekordy do wagi. Jeżeli sendOnlyChanges ma wartość "false" to wysyła
        /// wszystkie dostępne rekordy z poprzednim usunięciem ich z bazy.
        /// </summary>
        /// <param name="sendOnlyChanges">Określa, czy wysłać wszystkie rekordy (false)
        /// czy tylko dodane, edytowane i usunięte (true).</param>
        private bool SaveDatabasetoScale(bool sendOnlyChanges = true)
        {
            // Both branches need the helper; without it nothing is sent and false is returned. The
            // default sends only changes.
            bool res = true;

            if (!InitRemoteDeviceHelper())
                return false;

            if (!sendOnlyChanges)
            {
                res = SendAllDatabase();
            }
            else
            {
                res = SendOnlyChangedRecords();
            }

            return res;
        }

        /// <summary>
        /// Sends the pending list as it stands. The result is the helper's return value only; items
        /// it reports as unsent are queued again but do not by themselves make this return false.
        /// </summary>
        private bool SendOnlyChangedRecords()
        {
            bool res = true;

            IEnumerable<BaseDatabaseItem> notSended;
            res = _helper.Send(ObjectToSendToDatabase, out notSended, 100);
            // The list is emptied before the unsent items are merged back, so afterwards it holds
            // exactly the items the helper reported as not sent.
            ObjectToSendToDatabase.Clear();
            AddToNotSendedCollection(notSended);

            return res;
        }

        /// <summary>
        /// A full resend replaces the scale's contents, so queued changes are dropped first. If the
        /// helper cannot clear the scale's database, nothing is sent.
        /// </summary>
        private bool SendAllDatabase()
        {
            bool res = true;
            ObjectToSendToDatabase.Clear();

            try
            {
                if (!_helper.ClearDatabase())
                    return false;

                // The && chain stops at the first false, so warehouses are not sent after a
                // product failure. Any exception from the helper returns false.
                res = SendAllProducts() && SendAllLabels() && SendAllWarehaouses();
            }
            catch
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Turns every local warehouse row into a Warehouse marked as added, since the scale's
        /// database was cleared just before. Success needs both the helper's result and an empty
        /// unsent list.
        /// </summary>
        private bool SendAllWarehaouses()
        {
            List<Warehouse> allWarehouses = new List<Warehouse>();
            foreach (PUE71_HY_DataSet.WAREHOUSERow row in DataSet.WAREHOUSE)
            {
                Warehouse n = new Warehouse(row);
                n.SetAsAddedStatus();

                allWarehouses.Add(n);
            }

            IEnumerable<Warehouse> notSended;
            bool res = _helper.Send(allWarehouses, out notSended, 100);
            AddToNotSendedCollection(notSended);

            return res && notSended.Count() == 0;
        }

        private bool SendAllLabels()
        {
            return true;
        }

        /// <summary>
        /// Same as the warehouse send, for every ARTICLE row; unsent products go back into
        /// ObjectToSendToDatabase for a later changed-only send.
        /// </summary>
        private bool SendAllProducts()
        {
            List<Product> allProducts = new List<Product>();
            foreach (PUE71_HY_DataSet.ARTICLERow row in DataSet.ARTICLE)
            {
                Product p = new Product(row);
                p.SetAsAddedStatus();

                allProducts.Add(p);
            }

            IEnumerable<Product> notSended;
            bool res = _helper.Send(allProducts, out notSended, 100);
            AddToNotSendedCollection(notSended);

            return res && notSended.Count() == 0;
        }

        /// <summary>
        /// Null or empty input changes nothing. Otherwise only items that the comparer finds absent
        /// from the pending list are appended, so an item already queued is not queued twice.
        /// </summary>
        private void AddToNotSendedCollection(IEnumerable<BaseDatabaseItem> items)
        {
            if (items == null) return;

            if (items.Count() > 0)
            {
                var difference = items.Except(ObjectToSendToDatabase, new BaseDatabaseItemComparer());
                ObjectToSendToDatabase.AddRange(difference.ToArray());
            }
        }

        #region IEqualityComparer

        /// <summary>
        /// Used only by AddToNotSendedCollection to match pending items by their MID value.
        /// </summary>
        private class BaseDatabaseItemComparer : IEqualityComparer<BaseDatabaseItem>
        {
            public bool Equals(BaseDatabaseItem x, BaseDatabaseItem y)
            {
                return x.MID.Equals(y.MID);
            }

            public int GetHashCode(BaseDatabaseItem obj)
            {
                return obj.GetHashCode();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Set by SaveParametersToScale when the cursor setting or the type of any of the six
        /// platforms was modified, and cleared again when sending fails; read through Restart.
        /// </summary>
        bool _restart = false;

        /// <summary>
        /// Lock for the lazy creation in the Parameters getter.
        /// </summary>
        protected object MonitorParametry = new object();
        /// <summary>
        /// Built in the constructor; the Parameters getter recreates it with the same defaults if
        /// it is ever null.
        /// </summary>
        protected PUEHY_Parameters _parameters = null;
        /// <summary>
        /// Set by LoadFromMemory; when true, SaveParametersToScale limits the send of a modified
        /// part 1 as shown there.
        /// </summary>
        bool fromfile = false;
        /// <summary>
        /// Backing field for Fabryczne, updated from PoloczenieClass through FabricUpdate and
        /// LoadPanels.
        /// </summary>
        bool _fabryczne = false;
        /// <summary>
        /// Lock for the double-checked creation of HyMenu in LoadPanels.
        /// </summary>
        public object MenuMonitor = new object();
        /// <summary>
        /// Created by LoadPanels; LoadFromMemory reloads it when present, while Save calls Reload
        /// on it without a null check.
        /// </summary>
        public PUEHY_Menu HyMenu = null;
        /// <summary>
        /// Starting language, used when the constructor first sets Language.
        /// </summary>
        ELanguage _language = ELanguage.Polski;
        /// <summary>
        /// Starts with an HY10 parameter set, subscribes to the factory-mode event and creates the
        /// DataSet and pending list, so the database methods can run right after construction.
        /// </summary>
        public PUEHY_Device(DevExpress.XtraEditors.PanelControl menu, DevExpress.XtraEditors.PanelControl main)
            : base(menu, main)
        {
            _parameters = new PUEHY_Parameters(EModuleName.HY10, "278")
            {
                ModuleName = EModuleName.HY10
            };

            // FabricUpdate receives PoloczenieClass's factory-mode changes and marshals them to
            // the UI thread.
            PoloczenieClass.FabryczneChange += new Action<bool>(FabricUpdate);
            Language = _language; // the pages translate through Slownik, which only the Language setter makes

            // The DataSet exists before any load, so the fill methods can clear and refill it.
            DataSet = new PUE71_HY_DataSet();
            ObjectToSendToDatabase = new List<BaseDatabaseItem>();
        }

        public override bool Load()
        {
            try
            {
                // Empty until one of the two read paths below fills it.
                byte[] datab = new byte[] { };
                
                // File and UDP connections read the block with a raw frame; every other type goes
                // through a database request on the link.
                if(PoloczenieClass.Type != TypPoloczenia.Plik && PoloczenieClass.Type != TypPoloczenia.Udp)
                {
                //BAZA WAGOWA\\
                var encoder = PoloczenieClass.link.StreamEncoder;
                PUE7Encoder pueEncoder = new PUE7Encoder();
                // The link's stream encoder is replaced with a new PUE7Encoder, and the request
                // below is made through that encoder.
                PoloczenieClass.link.StreamEncoder = pueEncoder;
                // Reads position 0 of the parameters table, with a timeout from
                // PoloczenieClass.TimeDataEvaluate(36000).
                DatabaseContext db = pueEncoder.RequestDB.ReadByPosition(TablesForRead.Parameters, 0,PoloczenieClass.TimeDataEvaluate(36000));
                // The response parameter is a Base64 string; decoding it gives the raw parameter
                // block passed to LoadFromMemory.
                datab = Convert.FromBase64String((string)db.Response.Param);
                }
                else
                {
                    // The request frame is built from four fixed fields; the block comes back
                    // Base64-encoded in field 3 of the reply.
                    RendatroFrame frame = KBFrame.RFrame("2", "99", "3", "0");
                    byte[] odp = PoloczenieClass.Send(frame.Content.AsBinary, PoloczenieClass.TimeDataEvaluate(36000) );
                    RendatroFrame ramka = KBFrame.RFrame(odp);
                    datab = Convert.FromBase64String(ramka.Fields[3]);
                }
                PoloczenieClass.FabryczneCheck();
                // A false from LoadFromMemory becomes an exception so the catch below returns
                // false for every failure alike.
                if (!LoadFromMemory(PoloczenieClass.ScaleFamily, datab)) throw new ArgumentException();

                // The frame and background brushes of the chart settings are swapped after each
                // load, and Modyfied is reset so neither the load nor the swap counts as a user
                // edit.
                var tmp = Parameters.WykresConfig.BrushRamka;
                Parameters.WykresConfig.BrushRamka = Parameters.WykresConfig.BrushBackGround;
                Parameters.WykresConfig.BrushBackGround = tmp;
                Parameters.Modyfied = false;

                // An exception while reading the WiFi registry also makes Load return false, even
                // though the parameters were already loaded.
                ReadWifi();

                // Publishes the names of both default units to PoloczenieClass.
                PoloczenieClass.UnitNameDef1 = Parameters.Units.DefUnit1.Name;
                PoloczenieClass.UnitNameDef2 = Parameters.Units.DefUnit2.Name;
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The model comes from the family text: "HY *10" matches "HY10" or "hy 10", and "Pue
        /// *7\.?1" matches "PUE71" or "PUE 7.1". Both tests run and the second wins if both match;
        /// with no match ModuleName keeps its value. Any exception gives false.
        /// </summary>
        public override bool LoadFromMemory(string typ, byte[] memory, bool fromfile = false)
        {
            try
            {
                #region Model

                if (Regex.IsMatch(typ, @"HY *10", RegexOptions.IgnoreCase))
                    Parameters.ModuleName=EModuleName.HY10;
                if (Regex.IsMatch(typ,@"Pue *7\.?1",RegexOptions.IgnoreCase))
                    Parameters.ModuleName = EModuleName.PUE71;

                #endregion

                // The module name is set before Deserialize runs.
                Parameters.Deserialize(memory);

                // Refreshes the open menu so its pages show the new values.
                if (HyMenu != null) HyMenu.Reload();

                // The parameter shadows the field, hence this; a later SaveParametersToScale reads
                // the field.
                this.fromfile = fromfile;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the choice dialog. Cancel throws an Exception with message "Retry", so the caller
        /// must catch it; a dialog with nothing chosen returns true.
        /// </summary>
        public override bool Save()
        {
            #region Wysylanie bazy do wagi
            bool IsDatabaseOK = true;
            bool IsParamsOK = true;

            using (var sw = new SendToScalePueHyChooseForm())
            {
                sw.Operation = SendToScalePueHyChooseForm.OperationType.Send;
                DialogResult result = sw.ShowDialog();

                if (result == DialogResult.Cancel)
                {
                    throw new Exception("Retry");
                }

                if (sw.SendDatabase)
                {
                    // The dialog's changed-only flag picks SendOnlyChangedRecords or
                    // SendAllDatabase, and the menu is reloaded after either.
                    IsDatabaseOK = SaveDatabasetoScale(sw.SendOnlyChangesOnDatabase);
                    HyMenu.Reload();  
                }

                if (sw.SendParameters)
                {
                    IsParamsOK = SaveParametersToScale();
                }
            }

            // A parameter failure gives false; otherwise the database result is returned, which is
            // true when no database send was chosen.
            return (!IsParamsOK) ? false : IsDatabaseOK;

            #endregion
        }

        /// <summary>
        /// Sends modified parameters. Scales below version 271 get the whole block in one frame;
        /// newer ones get each modified part of 1 to 27 in its own frame. It may throw "OK"
        /// (nothing to send), a wrong-scale message or OperationCanceledException("Cancel").
        /// </summary>
        private bool SaveParametersToScale()
        {
            // Computed before sending because the send loop resets the modification flags this
            // reads.
            _restart = Parameters.Global.ParamModyfied("Kursor")
                || Parameters.PlatformConfig[0].ParamModyfied("Type")
                || Parameters.PlatformConfig[1].ParamModyfied("Type")
                || Parameters.PlatformConfig[2].ParamModyfied("Type")
                || Parameters.PlatformConfig[3].ParamModyfied("Type")
                || Parameters.PlatformConfig[4].ParamModyfied("Type")
                || Parameters.PlatformConfig[5].ParamModyfied("Type");

            if (Parameters.VERSION < 271)
            {
                byte[] memory = Parameters.Serialize();
                byte[] odp = null;
                RendatroFrame ramka = KBFrame.RFrame("2", "99", "0", Convert.ToBase64String(memory));

                // The Send call sits in the loop condition, so the body is empty: it sends at most
                // three times and stops at the first non-null reply without "crc error".
                for (int iRetry = 0; iRetry < 3 && ((odp = PoloczenieClass.Send(ramka.Content.AsBinary, 4000)) == null || Regex.IsMatch(Encoding.Default.GetString(odp), "crc error")); iRetry++)
                    ;

                // Success is judged on the last reply; on failure the restart flag is cleared and
                // Modyfied is left as it was.
                if (!(odp == null || Regex.IsMatch(Encoding.Default.GetString(odp), "crc error")))
                    Parameters.Modyfied = false;
                else
                {
                    _restart = false;
                    return false;
                }

                return true;
            }
            else
                #region



            {
                bool Changed = false;

                var transmited = new Dictionary<int, bool>();
                // Keys 1 to 27 are part numbers; true means the part needs no sending. A part with
                // no modifications starts as true.
                for (int i = 1; i <= 27; i++) { transmited[i] = !Parameters.Modified(i); }

                // With no modified part and no WiFi change, an Exception with message "OK" is
                // thrown and the caller reads the message.
                if (transmited.Keys.Where(x => !transmited[x]).ToList().Count == 0 && !Parameters.Global.ParamModyfied("WiFiRegistry"))
                {
                    throw new Exception("OK");
                }

                #region
                // If the family cannot be read, the translated "scale not recognised" text is used
                // and fails both patterns below.
                string scaleType = PoloczenieClass.GetScaleFamily(0) ? PoloczenieClass.ScaleFamily : "Nie rozpoznano wagi".Translate(this);
                bool scaleError = true;
                // scaleError is true when the connected scale's family matches the loaded module,
                // using the same patterns as LoadFromMemory; a module other than PUE71 or HY10
                // always counts as a mismatch.
                switch (Parameters.ModuleName)
                {
                    case EModuleName.PUE71:
                        scaleError = Regex.IsMatch(scaleType, @"Pue *7\.?1", RegexOptions.IgnoreCase);
                        break;
                    case EModuleName.HY10:
                        scaleError = Regex.IsMatch(scaleType, @"HY *10", RegexOptions.IgnoreCase);
                        break;
                    default:
                        scaleError = false;
                        break;
                }
                // The message names MainForm.Settings.TypWagi and the detected family; nothing has
                // been sent yet when this throws.
                if (!scaleError) throw new Exception("Próba zapisu konfiguracji wagi: ".Translate(this) + MainForm.Settings.TypWagi + ", do wagi: ".Translate(this) + scaleType);
                #endregion

                if (fromfile && !transmited[1])
                {
                    // Production users must confirm sending global and factory parameters loaded
                    // from a file, and cancelling throws. For other users part 1 is marked as sent
                    // and so is skipped.
                    if (Static.Permissions.GetPermissionInfo() == Static.Permissions.User.Production)
                    {
                        var monit = new KBMessageBox("Parametry Globalne i Fabryczne, wczytane z pliku, zostaną przesłane do wagi", "Ostrzeżenie", KBMessageBox.EIcon.Caution, "OK", "Anuluj");
                        monit["OK"].Click += delegate { monit.DialogResult = DialogResult.OK; monit.Close(); };
                        monit["Anuluj"].Click += delegate { monit.DialogResult = DialogResult.Cancel; monit.Close(); };
                        monit.ShowDialog();
                        if (monit.DialogResult == DialogResult.Cancel) throw new OperationCanceledException("Cancel");
                    }
                    else transmited[1] = true;
                    // Part 2 is forced into the send even if it was not modified.
                    transmited[2] = false;
                    // The loop runs up to transmited.Count, which is 27, so part 27 is skipped as
                    // well.
                    for (int i = 3; i <= transmited.Count; i++) transmited[i] = true;
                }

                #region wysyłanie do bipolowej wagi śledzenia standardowań

                // When part 1 is to be sent and factory mode is off, a 10/6/1 frame goes first;
                // any reply sets Changed, so a 10/6/0 frame follows after the parts.
                if (!transmited[1] && !PoloczenieClass.Fabryczne)
                {
                    RendatroFrame ramka = KBFrame.RFrame("10", "6", "1");
                    byte[] odp = PoloczenieClass.Send(ramka.Content.AsBinary, 1000);
                    if (odp != null)
                        Changed = true;
                }

                #endregion

                // The WiFi tree goes before the parameter parts; SaveWifi swallows its own errors,
                // and the final check reads its result back through the WiFi modification flag.
                if (Parameters.Global.ParamModyfied("WiFiRegistry"))
                    SaveWifi();

                List<int> ids;

                // Up to four rounds, each resending only the parts still pending, with a
                // one-second pause before each repeat. If part 9 fails in round 0, round 1 sends
                // part 9 alone; after round 3 the loop ends whatever is left.
                for (int iId = 0; (iId < 4) && ((ids = transmited.Keys.Where(x => !transmited[x]).ToList()).Count > 0); iId++)
                {
                    #region Wysyłanie do wagi

                    if (iId > 0)
                        Thread.Sleep(1000);

                    foreach (int id in ids)
                    {
                        string stparam = string.Empty;
                        using (MemoryStream memoryStrean = new MemoryStream())
                        using (BinaryWriter writer = new BinaryWriter(memoryStrean))
                        {
                            // Each part is serialized by reflection through a method named
                            // "SerializePart" plus the part number, so id 5 calls
                            // SerializePart5(writer). Such a method must exist for every id from 1
                            // to 27, or GetMethod returns null and Invoke throws.
                            Parameters.GetType()
                                .GetMethod("SerializePart" + id.ToString())
                                .Invoke(Parameters, new object[] { writer });
                            stparam = Convert.ToBase64String(memoryStrean.ToArray());
                        }

                        byte[] odp = null;

                        // Same three leading fields as the whole-block frame of the older path,
                        // plus the part number as a fifth field.
                        RendatroFrame ramka = KBFrame.RFrame(2.ToString(), 99.ToString(), 0.ToString(),
                            stparam, id.ToString());

                        // The timeout grows with the frame length, and part 9 gets 2.2 times as
                        // long: 1000 becomes 2200.
                        int time = PoloczenieClass.TimeDataEvaluate(ramka.Content.AsBinary.Length);
                        if (id == 9) time = (int)(time * 2.2);

                        odp = PoloczenieClass.Send(ramka.Content.AsBinary, time );

                        // Only a reply without "crc error" marks the part as sent and clears its
                        // modification flags; otherwise it stays pending for the next round.
                        if (odp != null && !Regex.IsMatch(Encoding.Default.GetString(odp), "crc error"))
                        {
                            transmited[id] = true;
                            Parameters.ResetParamModyfication(id);
                        }
                    }
                    #endregion
                }

                #region wysyłanie do bipolowej wagi śledzenia standardowań

                // Sends the closing 10/6/0 frame after the earlier 10/6/1 frame got a reply; this
                // reply is not checked.
                if (Changed)
                {
                    RendatroFrame ramka = KBFrame.RFrame("10", "6", "0");
                    byte[] odp = PoloczenieClass.Send(ramka.Content.AsBinary, 1000);
                }

                #endregion

                #region restartowanie wagi

                // Sent on every path that reaches this point; its reply is not checked.
                RendatroFrame ramkaRestart = KBFrame.RFrame("10", "11");
                byte[] odpRestart = PoloczenieClass.Send(ramkaRestart.Content.AsBinary, 1000);

                // The outcome comes from PoloczenieClass.Transmited and the WiFi flag, not from
                // the local transmited dictionary; any false entry there, or a WiFi write that did
                // not clear its flag, gives false and no restart.
                if (PoloczenieClass.Transmited.Where(x => !x.Value).Count() > 0 || Parameters.Global.ParamModyfied("WiFiRegistry"))
                {
                    _restart = false;
                    return false;
                }
                #endregion

                // Only a fully confirmed send clears the overall modified flag.
                Parameters.Modyfied = false;

                return true;
            }
            #endregion
        }

        /// <summary>
        /// Serializes the whole parameter set, the same format LoadFromMemory reads back.
        /// </summary>
        public override byte[] SaveToMemory()
        {
            return Parameters.Serialize();
        }

        /// <summary>
        /// Rebuilds the menu panel for PUE71 and HY10 modules; for any other module both panels are
        /// left empty. Drawing is suspended so clearing and re-adding controls shows up as one
        /// repaint.
        /// </summary>
        public override void LoadPanels()
        {
            Form form = MainPanel.FindForm();
            form.SuspendDrawing();

            MainPanel.Controls.Clear();
            MenuPanel.Controls.Clear();

            switch (Parameters.ModuleName)
            {
                default:
                    break;
                case EModuleName.PUE71:
                case EModuleName.HY10:
                    // Double-checked: the cheap test avoids the lock on later calls, and the test
                    // inside the lock stops two callers from each creating a menu; a disposed menu
                    // is replaced.
                    if (HyMenu == null || HyMenu.IsDisposed)
                    {
                        lock (MenuMonitor) { if (HyMenu == null || HyMenu.IsDisposed) HyMenu = new PUEHY_Menu(this); }
                    }
                    HyMenu.Dock = DockStyle.Fill;
                    MenuPanel.Controls.Add(HyMenu);

                    HyMenu.RefreshLink();

                    break;
            }
            // Copies the current factory flag, so property-change listeners see it even if no
            // event has come in.
            Fabryczne = PoloczenieClass.Fabryczne;

            form.ResumeDrawing();
            // Marks every part in PoloczenieClass.Transmited as sent, which resets the state that
            // SaveParametersToScale checks at its end.
            foreach (Part p in PoloczenieClass.Transmited.Keys.ToList()) PoloczenieClass.Transmited[p] = true;
        }

        /// <summary>
        /// The HY and PUE7 modules return without reading. Other modules read the registry subtree
        /// from field 3 of the reply into Global.WiFiRegistry and clear its modification flag, so
        /// the loaded tree is not taken for a user edit. Exceptions reach the caller.
        /// </summary>
        public void ReadWifi()
        {
            if (Parameters.ModuleName == EModuleName.HY || Parameters.ModuleName == EModuleName.PUE7) return;
            RendatroFrame ramka = KBFrame.RFrame("10", "9", "1", @"Drivers\BuiltIn\RWKeybd");
            byte[] odp = PoloczenieClass.Send(ramka.Content.AsBinary, 1000);
            RendatroFrame odpowiedz = KBFrame.RFrame(odp);
            using (BinaryReader r = new BinaryReader(new MemoryStream(Convert.FromBase64String(odpowiedz.Fields[3]))))
            {
                Parameters.Global.WiFiRegistry.Read(r);
                Parameters.Global.ResetParamModyfication("WiFiRegistry");
            }
        }
        /// <summary>
        /// Writes Global.WiFiRegistry back to the scale in the registry frame format.
        /// </summary>
        public void SaveWifi()
        {
            try
            {
                using (MemoryStream memoryStream = new MemoryStream())
                using (BinaryWriter writer = new BinaryWriter(memoryStream))
                {
                    // Two int32 values, 272 and 1, go in front of the serialized tree in the
                    // payload.
                    writer.Write((int)272);
                    writer.Write((int)1);
                    PUEHY_GlobalConfig.RegistryKeySave reg = Parameters.Global.WiFiRegistry;
                    reg.Write(writer);
                    byte[] arr = memoryStream.ToArray();
                    RendatroFrame ramka = KBFrame.RFrame("10", "9", "0", Convert.ToBase64String(memoryStream.ToArray()));
                    // The 10/9/0 frame writes the tree and 10/9/2 follows it. Each is tried up to
                    // three times until field 3 of the reply is "0". The change flag is cleared
                    // only when the write succeeded, and all exceptions are swallowed.
                    bool written = false;
                    for (int iRetry = 0; iRetry < 3; iRetry++)
                        if (KBFrame.RFrame(PoloczenieClass.Send(ramka.Content.AsBinary, 1000)).Fields[3] == "0")
                        {
                            written = true;
                            break;
                        }
                    ramka = KBFrame.RFrame("10", "9", "2");
                    for (int iRetry = 0; iRetry < 3; iRetry++)
                        if (KBFrame.RFrame(PoloczenieClass.Send(ramka.Content.AsBinary, 1000)).Fields[3] == "0")
                            break;
                    if (written)
                        Parameters.Global.ResetParamModyfication("WiFiRegistry");
                }
            }
            catch { }
        }

        /// <summary>
        /// Read after Save to learn whether the changed parameters need a restart; false after any
        /// failed send.
        /// </summary>
        public bool Restart { get { return _restart; } }

        /// <summary>
        /// The constructor sets the field already; the locked second test only runs when it has
        /// been set to null, and it rebuilds the same default HY10 set.
        /// </summary>
        public PUEHY_Parameters Parameters
        {
            get
            {
                if (_parameters == null)
                    lock (MonitorParametry) if (_parameters == null)
                            _parameters = new PUEHY_Parameters(EModuleName.HY10, "278") { ModuleName = EModuleName.HY10 };
                return _parameters;
            }
        }

        /// <summary>The database-screen settings under the name the globals page reads them by.</summary>
        public PUEHY_DatabaseConfig PUEHY_DatabaseConfig { get { return Parameters.BazyDanych; } }

        /// <summary>
        /// The setter raises a property-change notification under the member name taken from the
        /// lambda, so bindings follow renames of the property.
        /// </summary>
        public bool Fabryczne
        {
            get { return _fabryczne; }
            set
            {
                _fabryczne = value;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Device>(this, x => x.Fabryczne));
            }
        }

        /// <summary>
        /// Runs from PoloczenieClass's event, possibly off the UI thread, so the property is set
        /// through MenuPanel.Invoke. Invoke throws when the panel has no window handle, and all
        /// exceptions are swallowed, so such a change is lost until LoadPanels copies the flag
        /// again.
        /// </summary>
        private void FabricUpdate(bool value)
        {
            if (Fabryczne != value)
            {
                try
                {
                    MenuPanel.Invoke(new Action(() => this.Fabryczne = value));
                }
                catch { }
            }
        }

        /// <summary>
        /// Hides the base property; the getter's as-cast returns null when the base weighting
        /// object is not a PUEHY_Weighting.
        /// </summary>
        public new PUEHY_Weighting Weight
        {
            get { return base.Weight as PUEHY_Weighting; }
            set { base.Weight = value; }
        }


        /// <summary>
        /// Pobiera bieżący pomiar.
        /// </summary>
        /// <returns>Zwraca true jeżeli udałoby się prawidłowo rozpoznać odpowiedź.</returns>
        public override bool GetWeight()
        {
            return true;
        }

        /// <summary>
        /// Sends the text UTF-8 and Base64-encoded and returns the decoded reply. Up to four
        /// attempts run, but a numeric error reply or any usable answer ends the loop early.
        /// Whitespace-only input returns an empty string without sending anything.
        /// </summary>
        public string Verify(string napis)
        {
            bool secondPass = false;
            if (String.IsNullOrWhiteSpace(napis)) return String.Empty;
            string odp = "Błąd połaczenia.".Translate(this);
            for (int retry = 0; retry <= 3 ; retry++)
            {
                try
                {
                    // The second pass, used after a "Format Exception" reply, adds the current
                    // tick count twice as extra fields.
                    RendatroFrame ramka = !secondPass ? KBFrame.RFrame("10", "8", Convert.ToBase64String(Encoding.UTF8.GetBytes(napis)))
                        : KBFrame.RFrame("10", "8", Convert.ToBase64String(Encoding.UTF8.GetBytes(napis)),
                        System.DateTime.Now.Ticks.ToString(), System.DateTime.Now.Ticks.ToString());
                    byte[] res = PoloczenieClass.Send(ramka.Content.AsBinary, 10000);

                    // The answer is read from field 2 of the reply as Base64 UTF-8; an exception
                    // here is swallowed and the next attempt runs.
                    odp = Encoding.UTF8.GetString(Convert.FromBase64String(KBFrame.RFrame(res).Fields[2]));
                    // A reply such as "-3" means no result: the method returns an empty string and
                    // stops.
                    if (Regex.IsMatch(odp,@"^-\d+$"))
                    {
                        odp = String.Empty;
                        retry = 3;
                    }
                    else
                    {
                        if (odp.Length > 0)
                        {
                            // Strips a length prefix of floor(log base 128 of (length - 1)) + 1
                            // characters: a 50-character reply gives log128(49) ≈ 0.80, so one
                            // character is removed, and a 200-character reply gives log128(199) ≈
                            // 1.09, so two are removed.
                            int x = (int)Math.Log(odp.Length - 1, 128) + 1;
                            odp = odp.Substring(x);
                        }
                        if (Regex.IsMatch(odp, @"Format Exception", RegexOptions.IgnoreCase))
                        {
                            // The translated "bad format" text is kept as the result if all
                            // attempts fail, and the next attempt uses the second-pass frame.
                            odp = "Zły format".Translate(this);
                            secondPass = true;
                        }
                        else retry = 3;
                    }
                }
                catch 
                {
                }
            }
            // If every attempt threw, this is still the translated connection-error text set
            // before the loop.
            return odp;
        }
        /// <summary>
        /// Sends a plain-text command with the weight panel stopped. The numbers are not
        /// zero-padded, so 07:05:09 is sent as "7 5 9". Success needs a reply exactly equal to
        /// "SETDT OK\r\n".
        /// </summary>
        public bool SetTime(DateTime value)
        {
            // Stopping the panel and waiting 100 ms keeps its polling off the link while the
            // command runs; the panel is started again after the reply.
            MainForm.OknoMain.wagaPanel1.Stop();
            Thread.Sleep(100);
            string napis = "SETDT " + value.Year.ToString() + " " + value.Month.ToString() + " " + value.Day.ToString() + " " + value.Hour.ToString() + " " + value.Minute.ToString() + " " + value.Second.ToString() + "\r\n";
            byte[] tab = PoloczenieClass.Send(Encoding.Default.GetBytes(napis), 1000);
            MainForm.OknoMain.wagaPanel1.Start();
            return tab != null && Encoding.Default.GetString(tab) == "SETDT OK\r\n";
        }

        /// <summary>
        /// Returns field 2 of the reply to a 0/9 frame; any failure, including a timeout, yields
        /// "---".
        /// </summary>
        internal string ImageVersion()
        {
            try
            {
                RendatroFrame ramka = KBFrame.RFrame("0", "9");
                return KBFrame.RFrame(PoloczenieClass.Send(ramka.Content.AsBinary, 500)).Fields[2];
            }
            catch { return "---"; }
        }

        /// <summary>
        /// Reads the same registry subtree as ReadWifi without storing it and checks the value
        /// named "WifiOnboard": "1" gives Checked, any other text Unchecked. A missing value makes
        /// First throw, as does a failed read, and both give Indeterminate.
        /// </summary>
        internal CheckState CheckWifi()
        {
            try
            {
                RendatroFrame ramka = KBFrame.RFrame("10", "9", "1", @"Drivers\BuiltIn\RWKeybd");
                RendatroFrame res = KBFrame.RFrame(PoloczenieClass.Send(ramka.Content.AsBinary, 1000));

                RegistryKeySave reg = new RegistryKeySave();
                reg.Read(new BinaryReader(new MemoryStream(Convert.FromBase64String(res.Fields[3]))));
                if (reg.values.First(x => x.name == "WifiOnboard").value == "1")
                    return CheckState.Checked;
                else return CheckState.Unchecked;               
            }
            catch { return CheckState.Indeterminate; }
        }

        internal string ProgramVersion()
        {
            if (Fabryczne) return PoloczenieClass.SoftwareVersion;
            else return Regex.Match(PoloczenieClass.SoftwareVersion, @"^\d+\.\d+.\d+").Value + Regex.Match(PoloczenieClass.SoftwareVersion, @"(?<=\d)[^0-9\.].*").Value;
        }

        /// <summary>
        /// The full type name serves as the section name for this device's translations.
        /// </summary>
        public override string SlownikSection { get { return this.GetType().FullName; } }

        /// <summary>
        /// Setting the language loads the matching dictionary file from the Dictionaries folder
        /// under the start-up path; any value not listed falls back to the English file, GB.ini.
        /// </summary>
        public ELanguage Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
                string path = Application.StartupPath + @"\Dictionaries\";
                switch (_language)
                {
                    case ELanguage.Český:
                        path += "\\CZ.ini";
                        break;
                    case ELanguage.Deutsch:
                        path += "\\DE.ini";
                        break;
                    case ELanguage.Eesti:
                        path += "\\EE.ini";
                        break;
                    case ELanguage.English:
                        path += "\\GB.ini";
                        break;
                    case ELanguage.Español:
                        path += "\\ES.ini";
                        break;
                    case ELanguage.Français:
                        path += "\\FR.ini";
                        break;
                    case ELanguage.Italiono:
                        path += "\\IT.ini";
                        break;
                    case ELanguage.Latvijas:
                        path += "\\LT.ini";
                        break;
                    case ELanguage.Magyar:
                        path += "\\HU.ini";
                        break;
                    case ELanguage.Polski:
                        path += "\\PL.ini";
                        break;
                    case ELanguage.Român:
                        path += "\\RO.ini";
                        break;
                    case ELanguage.Türkçe:
                        path += "\\TR.ini";
                        break;
                    case ELanguage.Ελληνική:
                        path += "\\GR.ini";
                        break;
                    case ELanguage.Русский:
                        path += "\\RU.ini";
                        break;
                    case ELanguage.ภาษาไทย:
                        path += "\\TH.ini";
                        break;
                    case ELanguage.中國:
                        path += "\\CN.ini";
                        break;
                    default:
                        path += "\\GB.ini";
                        break;
                }
                // A new dictionary object is created on every set, even when the value does not
                // change.
                Slownik = new Lang(path);
            }
        }



        #region Ustawianie Domyślnych

        /// <summary>
        /// Reads the defaults file for the current module and language: the first line is skipped
        /// and the second is Base64 parameter data, loaded into a new set with the current module
        /// and version. Any failure returns null, and every caller turns that into a translated
        /// exception.
        /// </summary>
        private PUEHY_Parameters _defaults()
        {
            ELanguage lang = ELanguage.English;
            string path = string.Empty;
            try
            {
                // If reading the language or module throws, the language stays English and the
                // path stays empty, so the file looked for is "\GB.rcf".
                lang = Parameters.Global.Jezyk;
                path = Application.StartupPath + @"\Defaults\"+Parameters.ModuleName.ToString();
            }
            catch { }
            switch (lang)
            {
                case ELanguage.Český:
                    path += "\\CZ.rcf";
                    break;
                case ELanguage.Deutsch:
                    path += "\\DE.rcf";
                    break;
                case ELanguage.Eesti:
                    path += "\\EE.rcf";
                    break;
                case ELanguage.English:
                    path += "\\GB.rcf";
                    break;
                case ELanguage.Español:
                    path += "\\ES.rcf";
                    break;
                case ELanguage.Français:
                    path += "\\FR.rcf";
                    break;
                case ELanguage.Italiono:
                    path += "\\IT.rcf";
                    break;
                case ELanguage.Latvijas:
                    path += "\\LT.rcf";
                    break;
                case ELanguage.Magyar:
                    path += "\\HU.rcf";
                    break;
                case ELanguage.Polski:
                    path += "\\PL.rcf";
                    break;
                case ELanguage.Român:
                    path += "\\RO.rcf";
                    break;
                case ELanguage.Türkçe:
                    path += "\\TR.rcf";
                    break;
                case ELanguage.Ελληνική:
                    path += "\\GR.rcf";
                    break;
                case ELanguage.Русский:
                    path += "\\RU.rcf";
                    break;
                case ELanguage.ภาษาไทย:
                    path += "\\TH.rcf";
                    break;
                case ELanguage.中國:
                    path += "\\CN.rcf";
                    break;
                default:
                    path += "\\GB.rcf";
                    break;
            }
            try
            {
                // Only the second line is decoded; the file must hold at least two lines.
                StreamReader pliczek = new StreamReader(path);
                pliczek.ReadLine();
                PUEHY_Parameters par = new PUEHY_Parameters(Parameters.ModuleName, Parameters.Version);
                par.Deserialize(Convert.FromBase64String(pliczek.ReadLine()));
                return par;
            }
            catch { return null; }
        }

        /// <summary>
        /// Replaces the configuration part with the defaults but keeps the scale name, the PC port
        /// and that port's settings. They are saved before the overwrite and restored after it.
        /// </summary>
        public void UstawDomyslnaKonfiguracje()
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            //zapamiętywanie wybranego portu i nazwy wagi
            string name = Parameters.Global.Nazwawagi;
            EPcPorts port = Parameters.Pc.Port;
            byte[] tab;
            using (MemoryStream memory = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(memory))
            {
                // Only the settings of the port in use are kept; for any other port the buffer
                // stays empty and nothing is restored.
                switch (port)
                {
                    case EPcPorts.Rs_232_1: Parameters.Com1.Serialize(writer); break;
                    case EPcPorts.Rs_232_2: Parameters.Com2.Serialize(writer); break;
                    case EPcPorts.Rs_232_3: Parameters.Com3.Serialize(writer); break;
                    case EPcPorts.Rs_485: Parameters.RS485.Serialize(writer); break;
                }
                tab = memory.ToArray();
            }

            //odczytywanie pustego pliku w trybie Konfiguracji
            Parameters.DeserializeConfig(par.SerializeConfig());
            
            //przywracanie wybranego portu i nazwy wagi z wyjątkiem pozostałych
            Parameters.Global.Nazwawagi = name;
            Parameters.Pc.Port = port;

            using (MemoryStream memory = new MemoryStream(tab))
            using (BinaryReader reader = new BinaryReader(memory))
                switch (port)
                {
                    case EPcPorts.Rs_232_1: Parameters.Com1.Deserialize(reader); break;
                    case EPcPorts.Rs_232_2: Parameters.Com2.Deserialize(reader); break;
                    case EPcPorts.Rs_232_3: Parameters.Com3.Deserialize(reader); break;
                    case EPcPorts.Rs_485: Parameters.RS485.Deserialize(reader); break;
                }
        }
        /// <summary>
        /// Restores BottomPlate from the defaults while keeping the platform count, factory number
        /// and legalization flag, read and written by reflection. The defaults are copied into the
        /// existing object by serializing and deserializing, so the current BottomPlate instance
        /// stays the same object.
        /// </summary>
        public void UstawDomyslne()
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            //Platforms//

            int per_platform_number = (int)Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform").GetValue(Parameters.BottomPlate, null);
            int manufacturing_number = (int)Parameters.BottomPlate.GetType().GetProperty("Nr_Fabryczny").GetValue(Parameters.BottomPlate, null);
            bool legalization = (bool)Parameters.BottomPlate.GetType().GetProperty("Legalizowana").GetValue(Parameters.BottomPlate, null);

            byte[] tab;
            using (MemoryStream memory = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(memory))
            {
                par.BottomPlate.Serialize(writer);
                tab = memory.ToArray();
            }
            using (MemoryStream memory = new MemoryStream(tab))
            using (BinaryReader reader = new BinaryReader(memory))
            {
                Parameters.BottomPlate.Deserialize(reader);
            }

            Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform").SetValue(Parameters.BottomPlate, per_platform_number, null);
            Parameters.BottomPlate.GetType().GetProperty("Nr_Fabryczny").SetValue(Parameters.BottomPlate, manufacturing_number, null);
            Parameters.BottomPlate.GetType().GetProperty("Legalizowana").SetValue(Parameters.BottomPlate, legalization, null);
        }

        /// <summary>
        /// Copies one platform's defaults into the current platform object of the same number: 2
        /// uses the property "Platform2" on both sides. The copy goes through Serialize and
        /// Deserialize found by reflection, so the current object is updated in place.
        /// </summary>
        public void UstawDomyslnePlatformy(int numer)
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            object pl = par.BottomPlate.GetType().GetProperty("Platform"+numer.ToString()).GetValue(par.BottomPlate, null);
            object me = Parameters.BottomPlate.GetType().GetProperty("Platform"+numer.ToString()).GetValue(Parameters.BottomPlate, null);
            byte[] tab;
            using (MemoryStream memory = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(memory))
            {
                pl.GetType().GetMethod("Serialize").Invoke(pl, new object[] { writer });
                tab = memory.ToArray();
            }
            using (MemoryStream memory = new MemoryStream(tab))
            using (BinaryReader reader = new BinaryReader(memory))
            {
                me.GetType().GetMethod("Deserialize").Invoke(me, new object[] { reader });
            }
        }

        /// <summary>
        /// Picks the defaults list and the current list for the mode; Sqc uses the same KTP lists
        /// as Ktp. The four parts are written per element and read back in the same order, and only
        /// the shorter list's length is copied: with 4 defaults and 3 current entries, three are
        /// copied.
        /// </summary>
        public void UstawDomyslneElementyEkranu(EMode mod)
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));

            BindingList<PUEHY_DisplayQuaterConfig> e, m;
            switch (mod)
            {
                case EMode.Dozowanie: e = par.DisplayQuarterConfigDozowanie; m = Parameters.DisplayQuarterConfigDozowanie; break;
                case EMode.Gęstość: e = par.DisplayQuarterConfigGestosc; m = Parameters.DisplayQuarterConfigGestosc; break;
                case EMode.Ktp: e = par.DisplayQuarterConfigKTP; m = Parameters.DisplayQuarterConfigKTP; break;
                case EMode.Liczenie_sztuk: e = par.DisplayQuarterLiczenieSztuk; m = Parameters.DisplayQuarterLiczenieSztuk; break;
                case EMode.Odchyłki: e = par.DisplayQuarterConfigOdchylki; m = Parameters.DisplayQuarterConfigOdchylki; break;
                case EMode.Receptury: e = par.DisplayQuarterConfigReceptury; m = Parameters.DisplayQuarterConfigReceptury; break;
                case EMode.Sqc: e = par.DisplayQuarterConfigKTP; m = Parameters.DisplayQuarterConfigKTP; break;
                case EMode.Transakcje: e = par.DisplayQuarterConfigTransakcje; m = Parameters.DisplayQuarterConfigTransakcje; break;
                case EMode.Waga_samochodowa: e = par.DisplayQuarterConfigWagaSamochodowa; m = Parameters.DisplayQuarterConfigWagaSamochodowa; break;
                case EMode.Ważenie_zwierząt: e = par.DisplayQuarterConfigWazenieZwierzat; m = Parameters.DisplayQuarterConfigWazenieZwierzat; break;
                default: e = par.DisplayQuarterWazenie; m = Parameters.DisplayQuarterWazenie; break;
            }
            byte[] tab;
            using (MemoryStream memory = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(memory))
            {
                for(int x=0;x<e.Count && x<m.Count;x++)
                {
                    e[x].Serialize_Part1(writer);
                    e[x].Serialize_Part2(writer);
                    e[x].Serialize_Part3(writer);

                    e[x].Serialize_Part4(writer);
                }
                tab = memory.ToArray();
            }
            using (MemoryStream memory = new MemoryStream(tab))
            using (BinaryReader reader = new BinaryReader(memory))
            {
                for (int x = 0; x < e.Count && x < m.Count; x++)
                {
                    m[x].Deserialize_Part1(reader);
                    m[x].Deserialize_Part2(reader);
                    m[x].Deserialize_Part3(reader);

                    m[x].Deserialize_Part4(reader);
                }
            }
        }
        /// <summary>
        /// Only the six font and label-background settings are copied; the rest of the display
        /// settings stay as they are.
        /// </summary>
        public void UstawDomyslneCzcionka()
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            Parameters.Display.Textlabelbackground = par.Display.Textlabelbackground;
            Parameters.Display.Font = par.Display.Font;
            Parameters.Display.Fontsize = par.Display.Fontsize;
            Parameters.Display.Fontbold = par.Display.Fontbold;
            Parameters.Display.Fontitalic = par.Display.Fontitalic;
            Parameters.Display.Fontcolor = par.Display.Fontcolor;
        }
        /// <summary>
        /// Copies default display patterns element by element into the existing list, so bound
        /// controls keep the same list object; entries beyond the shorter list are left alone.
        /// </summary>
        public void UstawDomyslneWzorce(EMode mod)
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            BindingList<string> e, m;
            switch (mod)
            {
                case EMode.Dozowanie: e = par.Display.Wzorzecwyswietlaniadozownik; m = Parameters.Display.Wzorzecwyswietlaniadozownik; break;
                case EMode.Gęstość: e = par.Display.Wzorzecwyswietlaniagestosc; m = Parameters.Display.Wzorzecwyswietlaniagestosc; break;
                case EMode.Ktp: e = par.Display.Wzorzecwyswietlaniaktpnet; m = Parameters.Display.Wzorzecwyswietlaniaktpnet; break;
                case EMode.Liczenie_sztuk: e = par.Display.Wzorzecwyswietlanialiczeniesztuk; m = Parameters.Display.Wzorzecwyswietlanialiczeniesztuk; break;
                case EMode.Odchyłki: e = par.Display.Wzorzecwyswietlaniaodchylki; m = Parameters.Display.Wzorzecwyswietlaniaodchylki; break;
                case EMode.Receptury: e = par.Display.Wzorzecwyswietlaniarecepturyproste; m = Parameters.Display.Wzorzecwyswietlaniarecepturyproste; break;
                case EMode.Sqc: e = par.Display.Wzorzecwyswietlaniasqc; m= Parameters.Display.Wzorzecwyswietlaniasqc; break;
                case EMode.Transakcje: e = par.Display.Wzorzecwyswietlaniatransakcje; m = Parameters.Display.Wzorzecwyswietlaniatransakcje; break;
                case EMode.Waga_samochodowa: e = par.Display.Wzorzecwyswietlaniasamochodowka; m = Parameters.Display.Wzorzecwyswietlaniasamochodowka; break;
                case EMode.Ważenie_zwierząt: e = par.Display.Wzorzecwyswietlaniawazeniezwierzat; m = Parameters.Display.Wzorzecwyswietlaniawazeniezwierzat; break;
                default: e = par.Display.Wzorzecwyswietlaniawazenie; m = Parameters.Display.Wzorzecwyswietlaniawazenie; break;
            }

            for (int i = 0; i < e.Count && i < m.Count; i++) m[i] = e[i];
        }
        /// <summary>
        /// The button number is used only for Ktp and Sqc, which both index DisplayElementsKTPNet;
        /// other modes ignore it. Copying stops at the shorter of the two action lists.
        /// </summary>
        public void UstawDomyslneFunkcjePrzyciskow(EMode mod,int numer = 0)
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            BindingList<EAction> e, m;
            switch (mod)
            {
                case EMode.Liczenie_sztuk: e = par.Display.ActionsLiczenieSztuk; m = Parameters.Display.ActionsLiczenieSztuk; break;
                case EMode.Odchyłki: e = par.Display.ActionsOdchylki; m = Parameters.Display.ActionsOdchylki; break;
                case EMode.Dozowanie: e = par.Display.ActionsDozownik; m = Parameters.Display.ActionsDozownik; break;
                case EMode.Ktp: e = par.DisplayElementsKTPNet[numer].Actions; m = Parameters.DisplayElementsKTPNet[numer].Actions; break;
                case EMode.Receptury: e = par.Display.ActionsRecepturyProste; m = Parameters.Display.ActionsRecepturyProste; break;
                case EMode.Gęstość: e = par.Display.ActionsGestosc; m = Parameters.Display.ActionsGestosc; break;
                case EMode.Ważenie_zwierząt: e = par.Display.ActionsWazenieZwierzat; m = Parameters.Display.ActionsWazenieZwierzat; break;
                case EMode.Waga_samochodowa: e = par.DisplayElementsSamochodowka.Actions; m = Parameters.DisplayElementsSamochodowka.Actions; break;
                case EMode.Transakcje: e = par.DisplayElementsTransakcje.Actions; m = Parameters.DisplayElementsTransakcje.Actions; break;
                case EMode.Sqc: e = par.DisplayElementsKTPNet[numer].Actions; m = Parameters.DisplayElementsKTPNet[numer].Actions; break;
                default: e = par.DisplayElementsWazenie.Actions; m = Parameters.DisplayElementsWazenie.Actions; break;
            }

            for (int i = 0; i < e.Count && i < m.Count; i++) m[i] = e[i];
        }

        /// <summary>
        /// The bar-graph type byte goes first, then both config parts. A failure reading or casting
        /// the type is swallowed, so the config parts are still restored.
        /// </summary>
        public void UstawDomyslneBargraf()
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            byte[] tab;
            using (MemoryStream memory = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(memory))
            {
                writer.Write((byte)par.Display.Globalbargraftype);
                par.GlobalBargrafConfig.Serialize_Part1(writer);
                par.GlobalBargrafConfig.Serialize_Part2(writer);
                tab = memory.ToArray();
            }
            using (MemoryStream memory = new MemoryStream(tab))
            using (BinaryReader reader = new BinaryReader(memory))
            {
                try { Parameters.Display.Globalbargraftype = (EBargrafType)reader.ReadByte(); }
                catch { }
                Parameters.GlobalBargrafConfig.Deserialize_Part1(reader);
                Parameters.GlobalBargrafConfig.Deserialize_Part2(reader);
            }
        }

        /// <summary>
        /// Copies the chart settings into the existing object by serializing the defaults and
        /// deserializing into the current instance.
        /// </summary>
        public void UstawDomyslneWykresPomiarow()
        {
            PUEHY_Parameters par = _defaults();
            if (par == null) throw new Exception("Brak pliku z domyślną konfiguracją".Translate(this));
            byte[] tab;
            using (MemoryStream memory = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(memory))
            {
                par.WykresConfig.Serialize(writer);
                tab = memory.ToArray();
            }
            using (MemoryStream memory = new MemoryStream(tab))
            using (BinaryReader reader = new BinaryReader(memory)) Parameters.WykresConfig.Deserialize(reader);
        }

        #endregion

        /// <summary>
        /// A registry subtree in the scale's binary format: name, path, value count, each value,
        /// then subkey count and each subkey recursively. Write walks valueCount and subKeyCount
        /// rather than the array lengths, so those counts must match the arrays.
        /// </summary>
        public class RegistryKeySave
        {
            public string name;
            public string path;
            public int valueCount;
            public Values[] values;
            public int subKeyCount;
            public RegistryKeySave[] subKeys;

            public void Write(BinaryWriter writer)
            {
                writer.Write(name);
                writer.Write(path);
                writer.Write(valueCount);
                for (int i = 0; i < valueCount; i++)
                {
                    writer.Write(values[i].name);
                    writer.Write((int)values[i].kind);
                    writer.Write(values[i].value);
                    // Every value has a count field after its string: the item count for
                    // MultiString and Binary, otherwise 0, so Read can always read it.
                    if (values[i].kind == Microsoft.Win32.RegistryValueKind.MultiString)
                    {
                        writer.Write(values[i].multiStringValue.Length);
                        for (int j = 0; j < values[i].multiStringValue.Length; j++) writer.Write(values[i].multiStringValue[j]);
                    }
                    else if (values[i].kind == Microsoft.Win32.RegistryValueKind.Binary)
                    {
                        writer.Write(values[i].multiByteValue.Length);
                        for (int j = 0; j < values[i].multiByteValue.Length; j++) writer.Write(values[i].multiByteValue[j]);
                    }
                    else writer.Write(0);
                }
                writer.Write(subKeyCount);
                for (int i = 0; i < subKeyCount; i++)
                {
                    subKeys[i].Write(writer);
                }
            }

            /// <summary>
            /// Reads the layout Write produces, in the same order, replacing both arrays. Read
            /// always consumes the count int, but items follow it only for MultiString and Binary
            /// values.
            /// </summary>
            public void Read(BinaryReader r)
            {
                name = r.ReadString();
                path = r.ReadString();
                valueCount = r.ReadInt32();
                values = new Values[valueCount];
                for (int i = 0; i < valueCount; i++)
                {
                    values[i] = new Values();
                    values[i].name = r.ReadString();
                    values[i].kind = (Microsoft.Win32.RegistryValueKind)r.ReadInt32();
                    values[i].value = r.ReadString();
                    int count = r.ReadInt32();
                    if (values[i].kind == Microsoft.Win32.RegistryValueKind.MultiString)
                    {
                        values[i].multiStringValue = new string[count];
                        for (int j = 0; j < count; j++)
                        {
                            values[i].multiStringValue[j] = r.ReadString();
                        }
                    }
                    else if (values[i].kind == Microsoft.Win32.RegistryValueKind.Binary)
                    {
                        values[i].multiByteValue = new byte[count];
                        for (int j = 0; j < count; j++)
                        {
                            values[i].multiByteValue[j] = r.ReadByte();
                        }
                    }
                }
                // Subkeys are read depth-first, each fully, including its own subkeys, before the
                // next one.
                subKeyCount = r.ReadInt32();
                subKeys = new RegistryKeySave[subKeyCount];
                for (int i = 0; i < subKeyCount; i++)
                {
                    subKeys[i] = new RegistryKeySave();
                    subKeys[i].Read(r);
                }
            }

            /// <summary>
            /// One registry value: the kind decides whether the array fields are filled, and name
            /// and value start as empty strings so Write never writes null.
            /// </summary>
            public class Values
            {
                public Microsoft.Win32.RegistryValueKind kind;
                public string[] multiStringValue;
                public byte[] multiByteValue;
                public string name = "";
                public string value = "";
            }
        }
    }
}
