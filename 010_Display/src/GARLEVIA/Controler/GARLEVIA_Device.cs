/*
 * Runs one GARLEVIA weighing device from the host. It reads and writes the scale's parameter
 * blocks through framed requests, reads the current weight, sets the scale clock, and copies the
 * scale database to and from a local SQLite store through an HY4_DataSet. Parameter requests go
 * through PoloczenieLibrary.PoloczenieClass.Send. Replies are split into tab-separated fields and
 * judged by a status field and by CheckCrc. Database transfers run in a modal
 * GetSetScaleDatabaseXtraForm that gets a connection string rebuilt by TranslateConnectionString;
 * afterwards the fixed dictionary tables are refilled and translated, and the DataSet is written
 * back with a TableAdapterManager. The shared state is the DataSet, the Parameters config and the
 * Fabryczne flag, which follows the connection's change event and changes how module replies are
 * judged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Display.Controler;
using System.Windows.Forms;
using Display.Model;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Communication;
using Display.GARLEVIA.Model;
using MiroVex.Static;
using DevExpress.XtraEditors;
using Pue7;
using DatabaseModel.GARLEVIA.DataSet;
using NLog;
using Display.GARLEVIA.View;
using DatabaseModel.Helper;
using System.Data.SqlClient;
using DatabaseModel.GARLEVIA.GUI;
using DevExpress.XtraSplashScreen;
using DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters;
using Display.DialogForms;
using MiroVex;
using ELanguage = Pue7.ELanguage;
using EPermission = Pue7.EPermission;

namespace Display.GARLEVIA.Controler
{
    /// <summary>
    /// Specialises Device. The base class supplies MenuPanel, MainPanel and Weight, and this class
    /// supplies the scale requests and the database transfer behind the overridden load, save,
    /// panel and weight calls.
    /// </summary>
    public class GARLEVIA_Device : Device
    {
        #region #.Fields
        /// <summary>
        /// Parameter set that is sent to and read from the scale. The constructor creates it, and
        /// Parameters creates it again under _parametersSyncObj if it is ever null.
        /// </summary>
        private GARLEVIA_Parameters _paramaters;
        /// <summary>
        /// Mirrors PoloczenieClass.Fabryczne. LoadFromMemory copies it into
        /// Config.IsFactoryParameters. When it is true, SaveParametersToModuleScale fails on a
        /// nonzero module status, and SendAllParameters may replace the linearity data.
        /// </summary>
        private bool _fabryczne;
        /// <summary>
        /// Backing field for Language. SetDictionary switches on this field, not on its argument,
        /// so the setter has to assign it first.
        /// </summary>
        private ELanguage _language;
        /// <summary>
        /// Used only to lock the lazy creation inside the Parameters getter.
        /// </summary>
        private object _parametersSyncObj = new object();
        /// <summary>
        /// Menu control kept between LoadPanels calls and rebuilt only when it is null or disposed.
        /// </summary>
        private HY_LAB_Menu _menu;
        private Logger _logger = LogManager.GetCurrentClassLogger();
        private bool _restart;
        /// <summary>
        /// The single DataSet instance that every Fill* and Translate* method writes into, exposed
        /// through DataSet.
        /// </summary>
        private HY4_DataSet _dataSet;
        #endregion

        #region #.Methods
        /// <summary>
        /// Fills first and translates second. The translate methods read the IDs of rows the fill
        /// methods just added, so swapping the calls would translate the old rows. Under
        /// ReadAllDictionaries, five tables (WsUnit, Language, Permission, KtpUnit, KtpMode) are
        /// translated twice, because their fill methods already translate.
        /// </summary>
        public void FillDataSet(ReadFromScale flag = ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadDatabase | ReadFromScale.ReadWariableTables)
        {
            FillDictionaries(flag);
            TranslateDictionaries(flag);
        }
       
        /// <summary>
        /// Shows the transfer dialog in the ToScale direction over the whole DataSet and blocks
        /// until it closes. The connection string is translated before the try block, so an empty
        /// PoloczenieClass.ConnectionString throws ArgumentNullException to the caller. Only errors
        /// from building or showing the form are logged and returned as false.
        /// </summary>
        public bool SendDatabaseToScale()
        {
            bool send = true;
            string connectionStr = this.TranslateConnectionString(PoloczenieLibrary.PoloczenieClass.ConnectionString);
            try
            {
                GetSetScaleDatabaseXtraForm frm = new GetSetScaleDatabaseXtraForm(connectionStr, Direction.ToScale, DataSet);
                frm.ShowDialog();

            }
            catch (Exception ee)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ee, "Send database to scale");
                send = false;
            }

            return send;
        }

        /// <summary>
        /// Both branches follow the same order: make sure the SQLite file exists, clear tables,
        /// register adapters, close the wait form, run the FromScale dialog, refill the fixed
        /// dictionaries, then UpdateAll. With firstRun, every group is cleared and refilled
        /// whatever flag says, while flag, from and to still go to the form. Otherwise only the
        /// groups in flag are cleared and refilled. Any exception, including one caused by a null
        /// ssm, is logged and returned as false.
        /// </summary>
        public bool LoadDatabaseFromScale(ReadFromScale flag, bool firstRun,
            DateTime? from, DateTime? to, SplashScreenManager ssm)
        {
            bool load = true;
            try
            {
                string connectionStr = this.TranslateConnectionString(PoloczenieLibrary.PoloczenieClass.ConnectionString);

                // First run: the local store is rebuilt from scratch, so clearing and refilling
                // cover all three groups together.
                if (firstRun)
                {
                    SQLiteHelper.CheckDatabaseFileHY4Exists();
                    using (TableAdapterManager tam = new TableAdapterManager())
                    {
                        // The connection is built from HY4ConnectionString and closed explicitly
                        // after UpdateAll, inside the using block.
                        tam.Connection = SQLiteHelper.GetConnection(Properties.Settings.Default.HY4ConnectionString);

                        // Clears the local tables before the adapters are registered and before
                        // the dialog loads rows into DataSet, so the UpdateAll below writes into
                        // empty tables.
                        SQLiteHelper.ClearGarleViaDatabase(ReadFromScale.ReadAllDictionaries | 
                            ReadFromScale.ReadWariableTables | ReadFromScale.ReadDatabase);
                        InitTables(tam, ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadWariableTables | 
                            ReadFromScale.ReadDatabase);

                        // Closes the wait form, if it is showing, before the modal transfer dialog
                        // opens; if it is not visible, nothing happens.
                        if(ssm.IsSplashFormVisible)
                            ssm.CloseWaitForm();

                        GetSetScaleDatabaseXtraForm frm = new GetSetScaleDatabaseXtraForm(connectionStr,
                            Direction.FromScale, DataSet, flag, from, to);
                        frm.ShowDialog();

                        // Each fill method clears its dictionary table and adds the fixed rows
                        // again. Anything the dialog loaded into those tables is therefore
                        // replaced before the DataSet is written to the file.
                        FillDataSet(ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadWariableTables | 
                            ReadFromScale.ReadDatabase);
                        // Writes the DataSet's inserted and changed rows through the adapters
                        // registered by InitTables. Tables whose adapter slot is still null are
                        // not written.
                        tam.UpdateAll(DataSet);
                        tam.Connection.Close();
                    }
                }
                else
                {
                    SQLiteHelper.CheckDatabaseFileHY4Exists();
                    using (TableAdapterManager tam = new TableAdapterManager())
                    {
                        tam.Connection = SQLiteHelper.GetConnection(Properties.Settings.Default.HY4ConnectionString);
                        // Only the groups named in flag are cleared, but the next call registers
                        // adapters for all three groups whatever flag holds.
                        SQLiteHelper.ClearGarleViaDatabase(flag);
                        InitTables(tam, ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadDatabase 
                            | ReadFromScale.ReadWariableTables);

                        

                        if(ssm.IsSplashFormVisible)
                            ssm.CloseWaitForm();

                        GetSetScaleDatabaseXtraForm frm = new GetSetScaleDatabaseXtraForm(connectionStr,
                            Direction.FromScale, DataSet, flag, from, to);

                        frm.ShowDialog();

 
                        // Refills and translates only the dictionary groups in flag, matching what
                        // was cleared above.
                        FillDataSet(flag);

                        tam.UpdateAll(DataSet);

                        tam.Connection.Close();
                    }
                }
            }
            catch (Exception ee)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ee, "Load database from scale");
                load = false;
            }

            return load;
        }

        /// <summary>
        /// Goes through every series row. Series whose ProbkiTable is null or empty are skipped.
        /// For each sample, Cisnienie, IDWazRoznStatusProbki, Name, Tara, Temperatura and
        /// Wilgotnosc are copied into a new WazRoznProbka row of DataSet; other columns keep their
        /// new-row defaults. Example: two series holding 3 and 0 samples add 3 rows.
        /// </summary>
        private void FillSamplesForWazRoznSeria(HY4_DataSet.WazRoznSeriaDataTable wazRoznSeriaDataTable)
        {
            foreach (var serie in wazRoznSeriaDataTable)
            {
                if (serie.ProbkiTable == null || serie.ProbkiTable.Count == 0)
                    continue;

                var sample = serie.ProbkiTable;
                sample.ForEachEx(p =>
                    {
                        var newSample = DataSet.WazRoznProbka.NewWazRoznProbkaRow();
                        newSample.Cisnienie = p.Cisnienie;
                        newSample.IDWazRoznStatusProbki = p.IDWazRoznStatusProbki;
                        newSample.Name = p.Name;
                        newSample.Tara = p.Tara;
                        newSample.Temperatura = p.Temperatura;
                        newSample.Wilgotnosc = p.Wilgotnosc;

                        DataSet.WazRoznProbka.AddWazRoznProbkaRow(newSample);
                    });
            }
        }
        /// <summary>
        /// Tłumaczy ciąg połączenia na taki który obsługuje ethernet scale connector
        /// </summary>
        private string TranslateConnectionString(string p)
        {
            //http://msdn.microsoft.com/en-us/library/aa780471(v=vs.110).aspx
            if (string.IsNullOrEmpty(p))
                throw new ArgumentNullException();

            // p holds fields separated by ';'. The result is the transport string that
            // GetSetScaleDatabaseXtraForm takes, or empty when nothing matches. Both tests are
            // case-insensitive substring matches. Ethernet is checked first, on field 0; COM is
            // checked on field Length.One only if the ethernet test fails.
            string str = string.Empty;

            string[] split = p.Split(';');

            // When split has at most Length.One fields, there is no host and port to read. The
            // method returns empty, and an empty result never gets the password suffix.
            if (split.Length <= Length.One.ToInt()) return string.Empty;

            // Example: field 0 "Ethernet", field Length.One "H" and the next field "P!X" give
            // "TCP//H:P,KeepConnected=False,KeepAlive=False#" followed by the password. A string
            // that matches neither test stays empty.
            if (Regex.IsMatch(split[0], "ethernet", RegexOptions.IgnoreCase))
            {
                //tcp translate - TCP//192.168.8.169:57100,KeepConnected=False
                str = this.TransalteForEthernet(split);

            }
            else if (Regex.IsMatch(split[Length.One.ToInt()], "com", RegexOptions.IgnoreCase))
            {
                //Rs translate - RS232//COM1:57600
                str = this.TranslateForCom(split);

            }
            // The connected scale's password follows '#', for the transfer's own login.
            return str.Length == 0 ? str : str + "#" + PoloczenieLibrary.PoloczenieClass.GetPassword();

        }

        /// <summary>
        /// Fills the field at Length.One and the field after it into the RS232 template. Example:
        /// fields "COM3" and "9600" give "RS232//COM3:9600,KeepConnected=False". If the second
        /// field is missing, the index error is logged and "" is returned, so
        /// TranslateConnectionString also returns "".
        /// </summary>
        private string TranslateForCom(string[] split)
        {
            string str = "RS232//{0}:{1},KeepConnected=False";

            try
            {
                // Length.One + Length.One is the index of the field after the port name, read here
                // as the speed.
                str = string.Format(str, split[Length.One.ToInt()], split[Length.One.ToInt() + Length.One.ToInt()]);
            }
            catch (Exception ee)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ee, "Translate for com");
                str = "";
            }

            return str;
        }

        /// <summary>
        /// Cuts the port field at its first '!' and writes the cut value back into the caller's
        /// split array before formatting. An index error in the try block is only logged. The
        /// Format call after it indexes the same fields again, so that error then escapes from
        /// TranslateConnectionString.
        /// </summary>
        private string TransalteForEthernet(string[] split)
        {
            string str = "TCP//{0}:{1},KeepConnected=False,KeepAlive=False";

            try
            {
                // Example: "P!X" has '!' at index 1, so Substring(0, 1) keeps "P". A field without
                // '!' (idx -1) is left as it is.
                var idx = split[Length.One.ToInt() + Length.One.ToInt()].IndexOf('!');
                if (idx != -1)
                {
                    split[Length.One.ToInt() + Length.One.ToInt()] = split[Length.One.ToInt() + Length.One.ToInt()].Substring(0, idx);
                }
            }
            catch (Exception e)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(e,"Translate for ethernet");
            }

            return string.Format(str, split[Length.One.ToInt()], split[Length.One.ToInt() + Length.One.ToInt()]);
        }

        /// <summary>
        /// Overwrites the display text of rows already in the fixed dictionary tables; empty tables
        /// are left unchanged. Only the ReadAllDictionaries flag has any effect here.
        /// </summary>
        private void TranslateDictionaries(ReadFromScale flag = ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadDatabase | ReadFromScale.ReadWariableTables)
        {
            if (flag.HasFlag(ReadFromScale.ReadAllDictionaries))
            {
                #region Tłumaczenie słowników z enumami
                TranslateDictKtpModes();
                TranslateDictKtpUnits();
                TranslateDictWSUnit();
                TranslateDictLanguage();
                TranslateDictPermission();
                TranslateDictTrybProgowT();
                TranslateDictTrybSredniejKTP();
                TranslateDictLandrynki();
                TranslateDictMode();
                TranslateDictStatusKontrolaTabl();
                TranslateDictStatusWypoziomowania();
                TranslateDictMetodaKTP();
                TranslateDictVolumeType();
                TranslateDictPipetteType();
                #endregion
            }

            if (flag.HasFlag(ReadFromScale.ReadDatabase))
            {
                
            }
        }


        private void TranslateDictPipetteType()
        {
            foreach (var row in this._dataSet.DictPipetteType)
            {
                row.DisplayName = TranstalteAutomat<EPipetteTyp>(((EPipetteTyp)row.ID).ToString(), EPipetteTypE.I);
            }
        }

        /// <summary>
        /// The IDs 0x00 and 0x01 added by FillDictVolumeType are the values cast to EVolumeType
        /// here.
        /// </summary>
        private void TranslateDictVolumeType()
        {
            foreach (var row in this._dataSet.DictVolumeType)
            {
                row.DisplayName = TranstalteAutomat<EVolumeType>(((EVolumeType)row.ID).ToString(), EVolumeTypeE.I);
            }
        }

        /// <summary>
        /// This table stores its text in displayText rather than DisplayName.
        /// </summary>
        private void TranslateDictMetodaKTP()
        {
            foreach (var row in this._dataSet.DictMetodaKTP)
            {
                row.displayText = TranstalteAutomat<MetodaKTP>(((MetodaKTP)row.ID).ToString(), MetodaKTPE.I);
            }
        }

        private void TranslateDictStatusWypoziomowania()
        {
            foreach (var row in this._dataSet.DictStatusWypoziomowania)
            {
                // Uses the IDs 0x00–0x02 from FillDictStatusWypoziomowania as
                // EStatusWypoziomowania values.
                row.DisplayName = TranstalteAutomat<EStatusWypoziomowania>(((EStatusWypoziomowania)row.ID).ToString(), EStatusWypoziomowaniaE.I);
            }
        }

        private void TranslateDictStatusKontrolaTabl()
        {
            foreach (var row in this._dataSet.DictStatusKontrolaTabl)
            {
            }
        }

        private void TranslateDictMode()
        {
            foreach (var row in this._dataSet.DictMode)
            {
                // Also covers the 0xFF "None" row. If EMode has no member with that value, its
                // name is the number, which TranstalteAutomat still parses.
                row.DisplayName = TranstalteAutomat<EMode>(((EMode)row.ID).ToString(), EModeE.I);
            }
        }

        private void TranslateDictLandrynki()
        {
            foreach (var row in this._dataSet.DictLandrynki)
            {
                // Casts the IDs 0x00–0x03 from FillDictLandrynki to ELandrynki.
                row.DisplayName = TranstalteAutomat<ELandrynki>(((ELandrynki)row.ID).ToString(), ELandrynkiE.I);
            }
        }

        private void TranslateDictPermission()
        {
            foreach (var row in this._dataSet.DictPermission)
            {
                // Uses the Pue7 EPermission aliased at the top of the file, with the
                // EPermisionsE.I editor.
                row.DisplayName = TranstalteAutomat<EPermission>(((EPermission)row.ID).ToString(), EPermisionsE.I);
            }
        }

        private void TranslateDictLanguage()
        {
            foreach (var row in this._dataSet.DictLanguage)
            {
                // Uses the Pue7 ELanguage alias. FillDictLanguage also calls this method right
                // after it adds the rows.
                row.DisplayName = TranstalteAutomat<ELanguage>(((ELanguage)row.ID).ToString(), ELanguageE.I);
            }
        }

       

        private void TranslateDictWSUnit()
        {
            foreach (var row in this._dataSet.DictWsUnit)
            {
                // Called by FillDictWsUnit as well, so this table's text is set even outside
                // FillDataSet.
                row.DisplayName = TranstalteAutomat<EWsUnit>(((EWsUnit)row.ID).ToString(), EWsUnitE.I);
            }
        }

        private void TranslateDictKtpUnits()
        {
            foreach (var row in this._dataSet.DictKtpUnit)
            {
                // Called from FillDictKtpUnits as well as from TranslateDictionaries.
                row.DisplayName = TranstalteAutomat<EUnitKTP>(((EUnitKTP)row.ID).ToString(), EUnitKTPE.I);
            }
        }

        private void TranslateDictKtpModes()
        {
            foreach (var row in this._dataSet.DictKtpMode)
            {
                // DictKtpMode IDs are cast to ETypKontroliKTP. DictTypKontroliKTP holds the same
                // four names but is never translated.
                row.DisplayName = TranstalteAutomat<ETypKontroliKTP>(((ETypKontroliKTP)row.ID).ToString(), ETypKontroliKTPE.I);
            }
        }

        private void TranslateDictTrybProgowT()
        {
            foreach (var row in this._dataSet.DictTrybProgowT)
            {
                // Casts the 0 and 1 IDs from FillDictTrybProgowT to ETrybProgowT.
                row.DisplayName = TranstalteAutomat<ETrybProgowT>(((ETrybProgowT)row.ID).ToString(), ETrybProgowTE.I);
            }
        }

        private void TranslateDictTrybSredniejKTP()
        {
            // Single-statement loop body: each DictTrybSredniejKTP row gets its ETrybSredniejKTP
            // text.
            foreach (var row in this._dataSet.DictTrybSredniejKTP)
                row.DisplayName = TranstalteAutomat<ETrybSredniejKTP>(((ETrybSredniejKTP)row.ID).ToString(), ETrybSredniejKTPE.I);
        }

        /// <summary>
        /// Parses enumValue back into T, ignoring case, and returns the text produced by et. It
        /// returns empty when T is not an enum, which the struct constraint allows, or when parsing
        /// fails. Enum.TryParse also accepts numeric strings. For example, an ID with no named
        /// member turns into a string such as "255", which still parses, so et receives the raw
        /// value.
        /// </summary>
        private string TranstalteAutomat<T>(string enumValue, EnumEdit<T> et) where T : struct,IConvertible
        {
            Type type = typeof(T);
            if (type.IsEnum)
            {
                T t;
                if(Enum.TryParse<T>(enumValue,true, out t))
                {
                    return et.ToString(t);
                }

                return String.Empty;
            }
            return String.Empty;

        }




        /// <summary>
        /// ReadAllDictionaries refills the 28 fixed dictionaries; ReadDatabase refills DictETable
        /// and DictEOperationType. ReadWariableTables has no fixed dictionaries here. Each fill
        /// method clears its table first, so calling this twice does not duplicate keys but does
        /// drop any rows loaded from the scale.
        /// </summary>
        private void FillDictionaries(ReadFromScale flag = ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadDatabase | ReadFromScale.ReadWariableTables)
        {
            if (flag.HasFlag(ReadFromScale.ReadAllDictionaries))
            {
                #region Słowniki
                FillDictPermission();
                FillDictKtpModes();
                FillDictKtpUnits();
                FillDictUnits();
                FillDictLandrynki();
                FillDictStatusWypoziomowania();
                FillDictLanguage();
                FillDictDensityMethod();
                FillDictDensityUnit();
                FillDictFluid();
                FillStatusKontrolaTabl();
                FillDictMode();
                FillDictWsUnit();
                FillDictPipetteType();
                FillDictVolumeType();
                FillDictPipetteControlResult();
                FillDictStatusKontroliKTP();
                FillDictTypKontroliKTP();
                FillDictStatusReceptury();
                FillDictMicroWeightStatus();
                FillDictWSStatus();
                FillDictWSProfilTyp();
                FillDictWSSposobZakonczenia();
                FillDictWSKontrolaMasyPoczatkowej();
                FillDictWazRoznStatusProbki();
                FillDictTrybSredniejKTP();
                FillDictTrybProgowT();
                FillDictMetodaKTP();
                #endregion
            }

            if(flag.HasFlag(ReadFromScale.ReadDatabase))
            {
                FillDictETable();
                FillDictEOperationType();
            }

        }

        /// <summary>
        /// Each fixed row has the form (ID, text, text). For translated tables, the ID has to be a
        /// value of the matching enum, because the translate pass casts it. Rows are added in
        /// whatever order is listed, not sorted by ID.
        /// </summary>
        private void FillDictMetodaKTP()
        {
            var tb = this._dataSet.DictMetodaKTP;
            tb.Clear();

            tb.AddDictMetodaKTPRow(2, "SQC", "SQC");
            tb.AddDictMetodaKTPRow(0, "Ustawowa", "Ustawowa");
            tb.AddDictMetodaKTPRow(1, "Wewnetrzna", "Wewnetrzna");
        }

        /// <summary>
        /// Two rows, keyed 0 and 1, later translated through ETrybProgowT.
        /// </summary>
        private void FillDictTrybProgowT()
        {
            var tb = this._dataSet.DictTrybProgowT;
            tb.Clear();

            tb.AddDictTrybProgowTRow(0, "Absolute", "Absolute");
            tb.AddDictTrybProgowTRow(1, "Relative", "Relative");
        }

        /// <summary>
        /// Rows keyed 1 and 0, translated through ETrybSredniejKTP.
        /// </summary>
        private void FillDictTrybSredniejKTP()
        {
            var tb = this._dataSet.DictTrybSredniejKTP;

            tb.Clear();
            tb.AddDictTrybSredniejKTPRow(1, "automatyczna", "automatyczna");
            tb.AddDictTrybSredniejKTPRow(0, "stala", "stala");

            
        }

        /// <summary>
        /// Filled only under ReadDatabase, together with DictETable; InitTables registers its
        /// adapter under the same flag.
        /// </summary>
        private void FillDictEOperationType()
        {
            var tb = this._dataSet.DictEOperationType;
            tb.Clear();

            tb.AddDictEOperationTypeRow(2, "Delete", "Delete");
            tb.AddDictEOperationTypeRow(0, "EInsert", "EInsert");
            tb.AddDictEOperationTypeRow(1, "EUpdate", "EUpdate");
            tb.AddDictEOperationTypeRow(3, "ELogIn", "ELogIn");
            tb.AddDictEOperationTypeRow(4, "ELogOut", "ELogOut");
            tb.AddDictEOperationTypeRow(5, "ELoginFailure", "ELoginFailure");
            tb.AddDictEOperationTypeRow(6, "ESystemStart", "ESystemStart");
            tb.AddDictEOperationTypeRow(7, "ETimeChange", "ETimeChange");
            tb.AddDictEOperationTypeRow(8, "ESelection", "ESelection");

        }

        /// <summary>
        /// IDs 0 to 7, one row per table name. These rows are not translated.
        /// </summary>
        private void FillDictETable()
        {
            var tb = this._dataSet.DictETable;
            tb.Clear();

            tb.AddDictETableRow(0, "bezTabeli", "bezTabeli");
            tb.AddDictETableRow(1, " EProfiles", "EProfiles");
            tb.AddDictETableRow(2, "EOperators", "EOperators");
            tb.AddDictETableRow(3, "EPruducts", "EPruducts");
            tb.AddDictETableRow(4, "ECustomers", "ECustomers");
            tb.AddDictETableRow(5, "EPackages", "EPackages");
            tb.AddDictETableRow(6, "EWarehouses", "EWarehouses");
            tb.AddDictETableRow(7, "EAuditTrail", "EAuditTrail");
        }

        /// <summary>
        /// Four sample states, keyed 0 to 3. The IDWazRoznStatusProbki column copied in
        /// FillSamplesForWazRoznSeria refers to these keys.
        /// </summary>
        private void FillDictWazRoznStatusProbki()
        {
            var tb = this._dataSet.DictWazRoznStatusProbki;
            tb.Clear();

            tb.AddDictWazRoznStatusProbkiRow(0, "Empty", "Empty");
            tb.AddDictWazRoznStatusProbkiRow(1, "Tara", "Tara");
            tb.AddDictWazRoznStatusProbkiRow(2, "Wazenie_A", "Wazenie_A");
            tb.AddDictWazRoznStatusProbkiRow(3, "Wazenie_B", "Wazenie_B");
        }

        /// <summary>
        /// Three rows. Note the key order: 0 Brak, 1 Opcjonalnie, 2 Koniecznie.
        /// </summary>
        private void FillDictWSKontrolaMasyPoczatkowej()
        {
            var tb = this._dataSet.DictWSKontrolaMasyPoczatkowej;
            tb.Clear();
            tb.AddDictWSKontrolaMasyPoczatkowejRow(0, "Brak", "Brak");
            tb.AddDictWSKontrolaMasyPoczatkowejRow(2, "Koniecznie", "Koniecznie");
            tb.AddDictWSKontrolaMasyPoczatkowejRow(1, "Opcjonalnie", "Opcjonalnie");
        }

        /// <summary>
        /// Ten rows keyed 0 to 9. Keys 6, 7 and 8 are added out of order, which has no effect on
        /// the keys themselves.
        /// </summary>
        private void FillDictWSSposobZakonczenia()
        {
            var tb = this._dataSet.DictWSSposobZakonczenia;

            tb.Clear();

            tb.AddDictWSSposobZakonczeniaRow(0, "Automatyczne1", "Automatyczne1");
            tb.AddDictWSSposobZakonczeniaRow(1, "Automatyczne2", "Automatyczne2");
            tb.AddDictWSSposobZakonczeniaRow(2, "Automatyczne3", "Automatyczne3");
            tb.AddDictWSSposobZakonczeniaRow(3, "Automatyczne4", "Automatyczne4");
            tb.AddDictWSSposobZakonczeniaRow(4, "Automatyczne5", "Automatyczne5");
            tb.AddDictWSSposobZakonczeniaRow(5, "Czasowe", "Czasowe");
            tb.AddDictWSSposobZakonczeniaRow(7, "Definiowane1", "Definiowane1");
            tb.AddDictWSSposobZakonczeniaRow(8, "Definiowane2", "Definiowane2");
            tb.AddDictWSSposobZakonczeniaRow(6, "Reczne", "Reczne");
            tb.AddDictWSSposobZakonczeniaRow(9, "Test", "Test");
        }

        /// <summary>
        /// Four profile types keyed 0 to 3 and added out of key order. They are not translated.
        /// </summary>
        private void FillDictWSProfilTyp()
        {
            var tb = this._dataSet.DictWSProfilTyp;

            tb.Clear();

            tb.AddDictWSProfilTypRow(0, "Standard", "Standard");
            tb.AddDictWSProfilTypRow(1, "Lagodny", "Lagodny");
            tb.AddDictWSProfilTypRow(3, "Schodkowy", "Schodkowy");
            tb.AddDictWSProfilTypRow(2, "Szybki", "Szybki");

        }

        /// <summary>
        /// Four states keyed 0 to 3.
        /// </summary>
        private void FillDictWSStatus()
        {
            var tb = this._dataSet.DictWSStatus;

            tb.Clear();

            tb.AddDictWSStatusRow(0, "None", "None");
            tb.AddDictWSStatusRow(2, "Finished", "Finished");
            tb.AddDictWSStatusRow(1, "InProcess", "InProcess");
            tb.AddDictWSStatusRow(3, "Interrupted", "Interrupted");
        }

        /// <summary>
        /// Three rows keyed 0 to 2.
        /// </summary>
        private void FillDictMicroWeightStatus()
        {
            var tb = this._dataSet.DictMicroWeightStatus;

            tb.Clear();

            tb.AddDictMicroWeightStatusRow(0, "None", "None");
            tb.AddDictMicroWeightStatusRow(1, "OtwarcieKomory", "OtwarcieKomory");
            tb.AddDictMicroWeightStatusRow(2, "ZamkniecieKomory", "ZamkniecieKomory");
        }

        /// <summary>
        /// Seven states keyed 0 to 6, added alphabetically rather than by key.
        /// </summary>
        private void FillDictStatusReceptury()
        {
            var tb = this._dataSet.DictStatusReceptury;

            tb.Clear();

            tb.AddDictStatusRecepturyRow(0, "None", "None");
            tb.AddDictStatusRecepturyRow(3, "Incorrect", "Incorrect");
            tb.AddDictStatusRecepturyRow(1, "InProcess", "InProcess");
            tb.AddDictStatusRecepturyRow(4, "Interrupted", "Interrupted");
            tb.AddDictStatusRecepturyRow(2, "OK", "OK");
            tb.AddDictStatusRecepturyRow(6, "Saved", "Saved");
            tb.AddDictStatusRecepturyRow(5, "Unsaved", "Unsaved");

        }

        /// <summary>
        /// Same four names as DictKtpMode, with the same keys; this copy is not translated.
        /// </summary>
        private void FillDictTypKontroliKTP()
        {
            var tb = this._dataSet.DictTypKontroliKTP;
            tb.Clear();

            tb.AddDictTypKontroliKTPRow(1, "NieniszczPustePelne", "NieniszczPustePelne");
            tb.AddDictTypKontroliKTPRow(0, "NieniszczSredniaTara", "NieniszczSredniaTara");
            tb.AddDictTypKontroliKTPRow(2, "NiszczPelnePuste", "NiszczPelnePuste");
            tb.AddDictTypKontroliKTPRow(3, "NiszczPustePelne", "NiszczPustePelne");

        }

        /// <summary>
        /// The combined codes are the ORs of the single ones: ErrAvgErrT1 0x05 is ErrorAvg 0x04 |
        /// ErrorT1 0x01, and ErrAvgErrT2 0x06 is 0x04 | ErrorT2 0x02. OK is 0x00.
        /// </summary>
        private void FillDictStatusKontroliKTP()
        {
            var tb = this._dataSet.DictStatusKontroliKTP;

            tb.Clear();

            tb.AddDictStatusKontroliKTPRow(0x04, "ErrorAvg", "ErrorAvg");
            tb.AddDictStatusKontroliKTPRow(0x08, "ErrorInterrupted", "ErrorInterrupted");
            tb.AddDictStatusKontroliKTPRow(0x01, "ErrorT1", "ErrorT1");
            tb.AddDictStatusKontroliKTPRow(0x02, "ErrorT2", "ErrorT2");
            tb.AddDictStatusKontroliKTPRow(0x00, "OK", "OK");
            tb.AddDictStatusKontroliKTPRow(0x05, "ErrAvgErrT1", "ErrAvgErrT1");
            tb.AddDictStatusKontroliKTPRow(0x06, "ErrAvgErrT2", "ErrAvgErrT2");

        }

        /// <summary>
        /// Two rows, later translated through EVolumeType.
        /// </summary>
        private void FillDictVolumeType()
        {
            var tb = this._dataSet.DictVolumeType;

            tb.Clear();

            tb.AddDictVolumeTypeRow(0x00, "EConst", "EConst");
            tb.AddDictVolumeTypeRow(0x01, "EVariable", "EVariable");

        }

        /// <summary>
        /// Keys 0x00 to 0x02, not translated.
        /// </summary>
        private void FillDictPipetteControlResult()
        {
            var tb = this._dataSet.DictPipetteControlResult;
            tb.Clear();


            tb.AddDictPipetteControlResultRow(0x01, "Negative", "Negative");
            tb.AddDictPipetteControlResultRow(0x02, "Positive", "Positive");
            tb.AddDictPipetteControlResultRow(0x00, "Progress", "Progress" );

        }

        /// <summary>
        /// Four pipette types keyed 0x00 to 0x03, later translated through EPipetteTyp.
        /// </summary>
        private void FillDictPipetteType()
        {
            var tb = this._dataSet.DictPipetteType;

            tb.Clear();
            tb.AddDictPipetteTypeRow(0x00, "None", "None");
            tb.AddDictPipetteTypeRow(0x01, "A", "A");
            tb.AddDictPipetteTypeRow(0x02, "D1", "D1");
            tb.AddDictPipetteTypeRow(0x03, "D2", "D2");
        }

        /// <summary>
        /// Six units keyed 0x00 to 0x05. The table is translated straight away, and again inside
        /// FillDataSet.
        /// </summary>
        private void FillDictWsUnit()
        {
            var tb = this._dataSet.DictWsUnit;

            tb.Clear();
            tb.AddDictWsUnitRow(0x00, "g", "g");
            tb.AddDictWsUnitRow(0x02, "D", "D");
            tb.AddDictWsUnitRow(0x05, "FB", "FB");
            tb.AddDictWsUnitRow(0x04, "FP", "FP");
            tb.AddDictWsUnitRow(0x01, "M", "M");
            tb.AddDictWsUnitRow(0x03, "R", "R");

            this.TranslateDictWSUnit();
        }

        /// <summary>
        /// Fifteen modes keyed 0x00 to 0x0e, plus 0xFF for "None". The translate pass casts each
        /// key to EMode.
        /// </summary>
        private void FillDictMode()
        {
            var tb = this._dataSet.DictMode;

            tb.Clear();
            tb.AddDictModeRow(0x0a, "ModDowazanie", "ModDowazanie");
            tb.AddDictModeRow(0x0b, "ModDozowanie", "ModDozowanie");
            tb.AddDictModeRow(0x08, "ModGestosc", "ModGestosc");
            tb.AddDictModeRow(0x0c, "ModKalibracjaPipet", "ModKalibracjaPipet");
            tb.AddDictModeRow(0x04, "ModKomparator", "ModKomparator");
            tb.AddDictModeRow(0x03, "ModKTP", "ModKTP");
            tb.AddDictModeRow(0x01, "ModLiczenieSztuk", "ModLiczenieSztuk");
            tb.AddDictModeRow(0x02, "ModOdchylki", "ModOdchylki");
            tb.AddDictModeRow(0x05, "ModReceptury", "ModReceptury");
            tb.AddDictModeRow(0x09, "ModStatystyka", "ModStatystyka");
            tb.AddDictModeRow(0x0e, "ModSuszenie", "ModSuszenie");
            tb.AddDictModeRow(0x07, "ModTabletkarka", "ModTabletkarka");
            tb.AddDictModeRow(0x00, "ModWazenie", "ModWazenie");
            tb.AddDictModeRow(0x0d, "ModWazenieRoznicowe", "ModWazenieRoznicowe");
            tb.AddDictModeRow(0x06, "ModWazenieZwierzat", "ModWazenieZwierzat");
            tb.AddDictModeRow(0xFF, "None", "None");

        }

        /// <summary>
        /// Four states keyed 0x00 to 0x03. TranslateDictStatusKontrolaTabl sets no text for them.
        /// </summary>
        private void FillStatusKontrolaTabl()
        {
            var tb = this._dataSet.DictStatusKontrolaTabl;

            tb.Clear();
            tb.AddDictStatusKontrolaTablRow(0x02, "Finished", "Finished");
            tb.AddDictStatusKontrolaTablRow(0x00, "Unfinished", "Unfinished");
            tb.AddDictStatusKontrolaTablRow(0x01, "UserInterrupted", "UserInterrupted");
            tb.AddDictStatusKontrolaTablRow(0x03, "InProgress", "InProgress");

        }

        /// <summary>
        /// Three fluids keyed 0x00 to 0x02.
        /// </summary>
        private void FillDictFluid()
        {
            var tb = this._dataSet.DictFluid;

            tb.Clear();

            tb.AddDictFluidRow(0x01, "ALCOHOL", "ALCOHOL");
            tb.AddDictFluidRow(0x02, "OTHER", "OTHER");
            tb.AddDictFluidRow(0x00, "WATER", "WATER");

        }

        /// <summary>
        /// The same three density units appear in DictUnit at 0x81, 0x82 and 0x83. There, KgNaM3 is
        /// 0x82 and GNaL is 0x83, while here they are 0x01 and 0x02.
        /// </summary>
        private void FillDictDensityUnit()
        {
            var tb = this._dataSet.DictDensityUnit;

            tb.Clear();

            tb.AddDictDensityUnitRow(0x00, "GNaCm3", "GNaCm3");
            tb.AddDictDensityUnitRow(0x02, "GNaL", "GNaL");
            tb.AddDictDensityUnitRow(0x01, "KgNaM3", "KgNaM3");

        }

        /// <summary>
        /// Three methods keyed 0x00 to 0x02.
        /// </summary>
        private void FillDictDensityMethod()
        {
            var tb = this._dataSet.DictDensityMethod;
            tb.Clear();

            tb.AddDictDensityMethodRow(0x02, "AIR", "AIR");
            tb.AddDictDensityMethodRow(0x01, "FLUID", "FLUID");
            tb.AddDictDensityMethodRow(0x00, "SOLID", "SOLID");


        }

        /// <summary>
        /// Keys 0x00 to 0x0A, cast to ELanguage when translated straight after filling.
        /// </summary>
        private void FillDictLanguage()
        {
            var tb = this._dataSet.DictLanguage;
            tb.Clear();

            tb.AddDictLanguageRow(0x01, "Angielski", "Angielski");
            tb.AddDictLanguageRow(0x03, "Francuski", "Francuski");
            tb.AddDictLanguageRow(0x04, "Hiszpanski", "Hiszpanski");
            tb.AddDictLanguageRow(0x05, "Koreanski", "Koreanski");
            tb.AddDictLanguageRow(0x02, "Niemiecki", "Niemiecki");
            tb.AddDictLanguageRow(0x00, "Polski", "Polski");
            tb.AddDictLanguageRow(0x06, "Turecki", "Turecki");
            tb.AddDictLanguageRow(0x07, "Chinski", "Chinski");
            tb.AddDictLanguageRow(0x08, "Wloski", "Wloski");
            tb.AddDictLanguageRow(0x09, "Czeski", "Czeski");
            tb.AddDictLanguageRow(0x0A, "Rumunski", "Rumunski");

            this.TranslateDictLanguage();
        }

        /// <summary>
        /// Four permission levels keyed 0x00 to 0x03, translated immediately through EPermission.
        /// </summary>
        private void FillDictPermission()
        {
            var tb = this._dataSet.DictPermission;
            tb.Clear();

            tb.AddDictPermissionRow(0x03, "Admin", "Admin");
            tb.AddDictPermissionRow(0x00, "Gosc", "Gosc");
            tb.AddDictPermissionRow(0x01, "Oper", "Oper");
            tb.AddDictPermissionRow(0x02, "OperZaawans", "OperZaawans");

            this.TranslateDictPermission();
        }

        /// <summary>
        /// Four rows keyed 0x00 to 0x03.
        /// </summary>
        private void FillDictLandrynki()
        {
            var tb = this._dataSet.DictLandrynki;

            tb.Clear();

            tb.AddDictLandrynkiRow(0x03, "Max", "Max");
            tb.AddDictLandrynkiRow(0x01, "Min", "Min");
            tb.AddDictLandrynkiRow(0x00, "None", "None");
            tb.AddDictLandrynkiRow(0x02, "Ok", "Ok");

        }

        /// <summary>
        /// Three rows keyed 0x00 to 0x02.
        /// </summary>
        private void FillDictStatusWypoziomowania()
        {
            var tb = this._dataSet.DictStatusWypoziomowania;

            tb.Clear();
            tb.AddDictStatusWypoziomowaniaRow(0x00, "None", "None");
            tb.AddDictStatusWypoziomowaniaRow(0x01, "No", "No");
            tb.AddDictStatusWypoziomowaniaRow(0x02, "Yes", "Yes");
        }

        /// <summary>
        /// Ordinary units sit at the low end of the key range (0x00–0x11). The density units take
        /// 0x80–0x83, and the percent, pieces, ml and NoUnit entries take 0xf7–0xff. The rows are
        /// not translated.
        /// </summary>
        private void FillDictUnits()
        {
            var tb = this._dataSet.DictUnit;

            tb.Clear();

            tb.AddDictUnitRow(0x04, "ct", "ct");
            tb.AddDictUnitRow(0x10, "def1", "def1");
            tb.AddDictUnitRow(0x11, "def2", "def2");
            tb.AddDictUnitRow(0x07, "dwt", "dwt");
            tb.AddDictUnitRow(0x00, "g", "g");
            tb.AddDictUnitRow(0x81, "GNaCm3", "GNaCm3");
            tb.AddDictUnitRow(0x83, "GNaL", "GNaL");
            tb.AddDictUnitRow(0x0d, "gr", "gr");
            tb.AddDictUnitRow(0x01, "kg", "kg");
            tb.AddDictUnitRow(0x82, "KgNaM3", "KgNaM3");
            tb.AddDictUnitRow(0x02, "lb", "lb");
            tb.AddDictUnitRow(0x03, "mg", "mg");
            tb.AddDictUnitRow(0xfc, "ml", "ml");
            tb.AddDictUnitRow(0x0c, "mom", "mom");
            tb.AddDictUnitRow(0x0f, "N", "N");
            tb.AddDictUnitRow(0x80, "nonStandard", "nonStandard");
            tb.AddDictUnitRow(0xff, "NoUnit", "NoUnit");
            tb.AddDictUnitRow(0x05, "oz", "oz");
            tb.AddDictUnitRow(0x06, "ozt", "ozt");
            tb.AddDictUnitRow(0xfd, "pcs", "pcs");
            tb.AddDictUnitRow(0xfe, "percent", "percent");
            tb.AddDictUnitRow(0x0e, "ti", "ti");
            tb.AddDictUnitRow(0x0b, "tlc", "tlc");
            tb.AddDictUnitRow(0x08, "tlh", "tlh");
            tb.AddDictUnitRow(0x09, "tls", "tls");
            tb.AddDictUnitRow(0x0a, "tlt", "tlt");
            tb.AddDictUnitRow(0xf7, "procFP", "procFP");
            tb.AddDictUnitRow(0xf8, "procFB", "procFB");
            tb.AddDictUnitRow(0xf9, "procM", "procM");
            tb.AddDictUnitRow(0xfa, "procD", "procD");
            tb.AddDictUnitRow(0xfb, "procR", "procR");

        }

        /// <summary>
        /// Two rows, translated immediately through EUnitKTP.
        /// </summary>
        private void FillDictKtpUnits()
        {
            var tb = this._dataSet.DictKtpUnit;

            tb.Clear();
            tb.AddDictKtpUnitRow(0x00, "g", "g");
            tb.AddDictKtpUnitRow(0x01, "ml", "ml");

            this.TranslateDictKtpUnits();
        }

        /// <summary>
        /// Four modes keyed 0x00 to 0x03, translated immediately through ETypKontroliKTP.
        /// </summary>
        private void FillDictKtpModes()
        {
            var tb = this._dataSet.DictKtpMode;

            tb.Clear();
            tb.AddDictKtpModeRow(0x00, "NieniszczSredniaTara", "NieniszczSredniaTara");
            tb.AddDictKtpModeRow(0x01, "NieniszczPustePelne", "NieniszczPustePelne");
            tb.AddDictKtpModeRow(0x02, "NiszczPelnePuste", "NiszczPelnePuste");
            tb.AddDictKtpModeRow(0x03, "NiszczPustePelne", "NiszczPustePelne");

            this.TranslateDictKtpModes();
        }

        /// <summary>
        /// Registers a table adapter on the manager for every table in the groups named by flag. A
        /// slot that is already set is kept, so calling this again on the same manager does not
        /// replace adapters. Groups that are not named stay null, and UpdateAll then does not write
        /// those tables.
        /// </summary>
        private void InitTables(TableAdapterManager tam, ReadFromScale flag = ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadDatabase | ReadFromScale.ReadWariableTables)
        {
            // This group covers the data tables from Assortment through WazRoznProbka, as well as
            // the Dict* tables.
            if (flag.HasFlag(ReadFromScale.ReadAllDictionaries))
            {
                #region Słowniki
                if(tam.AssortmentTableAdapter == null)
                    tam.AssortmentTableAdapter = new AssortmentTableAdapter();

                if(tam.OperatorzyTableAdapter == null)
                    tam.OperatorzyTableAdapter = new OperatorzyTableAdapter();

                if(tam.EtykietyTableAdapter == null)
                    tam.EtykietyTableAdapter = new EtykietyTableAdapter();

                if(tam.OpakowaniaTableAdapter == null)
                    tam.OpakowaniaTableAdapter = new OpakowaniaTableAdapter();

                if(tam.KontrahenciTableAdapter == null)
                    tam.KontrahenciTableAdapter = new KontrahenciTableAdapter();

                if(tam.MagazynyTableAdapter == null)
                    tam.MagazynyTableAdapter = new MagazynyTableAdapter();

                if(tam.ZmienneUniwTableAdapter == null)
                    tam.ZmienneUniwTableAdapter = new ZmienneUniwTableAdapter();

                if (tam.GestoscReportsTableAdapter == null)
                    tam.GestoscReportsTableAdapter = new GestoscReportsTableAdapter();

                if(tam.ProgramSuszeniaTableAdapter == null)
                    tam.ProgramSuszeniaTableAdapter = new ProgramSuszeniaTableAdapter();

                if(tam.TabletkarkaKontrolaTableAdapter == null)
                    tam.TabletkarkaKontrolaTableAdapter = new TabletkarkaKontrolaTableAdapter();

                if(tam.PipetyTableAdapter == null)
                    tam.PipetyTableAdapter = new PipetyTableAdapter();

                if(tam.KalibracjePipetTableAdapter == null)
                    tam.KalibracjePipetTableAdapter = new KalibracjePipetTableAdapter();

                if(tam.WazRoznSeriaTableAdapter == null)
                    tam.WazRoznSeriaTableAdapter = new WazRoznSeriaTableAdapter();

                if(tam.RecepturyTableAdapter == null)
                    tam.RecepturyTableAdapter = new RecepturyTableAdapter();

                if(tam.RaportyRecepturTableAdapter == null)
                    tam.RaportyRecepturTableAdapter = new RaportyRecepturTableAdapter();

                if(tam.MikroWazeniaTableAdapter == null)
                    tam.MikroWazeniaTableAdapter = new MikroWazeniaTableAdapter();

                if(tam.RaportySuszeniaTableAdapter == null)
                    tam.RaportySuszeniaTableAdapter = new RaportySuszeniaTableAdapter();

                if(tam.WazRoznProbkaTableAdapter == null)
                    tam.WazRoznProbkaTableAdapter = new WazRoznProbkaTableAdapter();
                //słowniki
                if(tam.DictKtpModeTableAdapter == null)
                    tam.DictKtpModeTableAdapter = new DictKtpModeTableAdapter();

                if(tam.DictKtpUnitTableAdapter == null)
                    tam.DictKtpUnitTableAdapter = new DictKtpUnitTableAdapter();

                if(tam.DictUnitTableAdapter == null)
                    tam.DictUnitTableAdapter = new DictUnitTableAdapter();

                if(tam.DictLandrynkiTableAdapter == null)
                    tam.DictLandrynkiTableAdapter = new DictLandrynkiTableAdapter();

                if(tam.DictStatusWypoziomowaniaTableAdapter == null)
                    tam.DictStatusWypoziomowaniaTableAdapter = new DictStatusWypoziomowaniaTableAdapter();

                if(tam.DictPermissionTableAdapter == null)
                    tam.DictPermissionTableAdapter = new DictPermissionTableAdapter();

                if(tam.DictLanguageTableAdapter == null)
                    tam.DictLanguageTableAdapter = new DictLanguageTableAdapter();

                if(tam.DictDensityUnitTableAdapter == null)
                    tam.DictDensityUnitTableAdapter = new DictDensityUnitTableAdapter();

                if(tam.DictDensityMethodTableAdapter == null)
                    tam.DictDensityMethodTableAdapter = new DictDensityMethodTableAdapter();

                if(tam.DictFluidTableAdapter == null)
                    tam.DictFluidTableAdapter = new DictFluidTableAdapter();

                if(tam.DictStatusKontrolaTablTableAdapter == null)
                    tam.DictStatusKontrolaTablTableAdapter = new DictStatusKontrolaTablTableAdapter();

                if(tam.DictModeTableAdapter == null)
                    tam.DictModeTableAdapter = new DictModeTableAdapter();

                if(tam.DictWsUnitTableAdapter == null)
                    tam.DictWsUnitTableAdapter = new DictWsUnitTableAdapter();

                if(tam.DictPipetteControlResultTableAdapter == null)
                    tam.DictPipetteControlResultTableAdapter = new DictPipetteControlResultTableAdapter();

                if(tam.DictPipetteTypeTableAdapter == null)
                    tam.DictPipetteTypeTableAdapter = new DictPipetteTypeTableAdapter();

                if(tam.DictVolumeTypeTableAdapter == null)
                    tam.DictVolumeTypeTableAdapter = new DictVolumeTypeTableAdapter();

                if(tam.DictStatusKontroliKTPTableAdapter == null)
                    tam.DictStatusKontroliKTPTableAdapter = new DictStatusKontroliKTPTableAdapter();

                if(tam.DictTypKontroliKTPTableAdapter == null)
                    tam.DictTypKontroliKTPTableAdapter = new DictTypKontroliKTPTableAdapter();

                if(tam.DictStatusRecepturyTableAdapter == null)
                    tam.DictStatusRecepturyTableAdapter = new DictStatusRecepturyTableAdapter();

                if(tam.DictMicroWeightStatusTableAdapter == null)
                    tam.DictMicroWeightStatusTableAdapter = new DictMicroWeightStatusTableAdapter();

                if(tam.DictWSStatusTableAdapter == null)
                    tam.DictWSStatusTableAdapter = new DictWSStatusTableAdapter();

                if(tam.DictWSProfilTypTableAdapter == null)
                    tam.DictWSProfilTypTableAdapter = new DictWSProfilTypTableAdapter();

                if(tam.DictWSSposobZakonczeniaTableAdapter == null)
                    tam.DictWSSposobZakonczeniaTableAdapter = new DictWSSposobZakonczeniaTableAdapter();

                if(tam.DictWSKontrolaMasyPoczatkowejTableAdapter == null)
                    tam.DictWSKontrolaMasyPoczatkowejTableAdapter = new DictWSKontrolaMasyPoczatkowejTableAdapter();

                if(tam.DictWazRoznStatusProbkiTableAdapter == null)
                    tam.DictWazRoznStatusProbkiTableAdapter = new DictWazRoznStatusProbkiTableAdapter();

                if (tam.DictTrybProgowTTableAdapter == null)
                    tam.DictTrybProgowTTableAdapter = new DictTrybProgowTTableAdapter();

                if (tam.DictTrybSredniejKTPTableAdapter == null)
                    tam.DictTrybSredniejKTPTableAdapter = new DictTrybSredniejKTPTableAdapter();
                #endregion
            }
            // Four adapters under ReadWariableTables: WarunkiSrodowiskowe, Weighing,
            // SrednieTaryKTP and KontroleKTP.
            if(flag.HasFlag(ReadFromScale.ReadWariableTables))
            {
                if (tam.WarunkiSrodowiskoweTableAdapter == null)
                    tam.WarunkiSrodowiskoweTableAdapter = new WarunkiSrodowiskoweTableAdapter();

                if(tam.WeighingTableAdapter == null)
                    tam.WeighingTableAdapter = new WeighingTableAdapter();

                if(tam.SrednieTaryKTPTableAdapter == null)
                    tam.SrednieTaryKTPTableAdapter = new SrednieTaryKTPTableAdapter();

                if(tam.KontroleKTPTableAdapter == null)
                    tam.KontroleKTPTableAdapter = new KontroleKTPTableAdapter();
            }

            // CFR together with the two dictionaries that FillDictionaries refills under the same
            // flag.
            if(flag.HasFlag(ReadFromScale.ReadDatabase))
            {
                if(tam.DictEOperationTypeTableAdapter == null)
                    tam.DictEOperationTypeTableAdapter = new DictEOperationTypeTableAdapter();

                if(tam.DictETableTableAdapter == null)
                    tam.DictETableTableAdapter = new DictETableTableAdapter();

                if(tam.CFRTableAdapter == null)
                    tam.CFRTableAdapter = new CFRTableAdapter(); 
            }
        }

        /// <summary>
        /// Expects a 32-bit length prefix followed by that many bytes. It writes them from offset 0
        /// into the file named by the DataSource of HY4ConnectionString, read through
        /// SqlConnectionStringBuilder.
        /// </summary>
        private void DeserializeDatabase(BinaryReader br)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Properties.Settings.Default.HY4ConnectionString);

            int size = br.ReadInt32();
            byte[] b = br.ReadBytes(size);

            // OpenOrCreate with FileShare.ReadWrite, so the file is created if missing and can
            // stay open elsewhere while it is written.
            using (FileStream fs = new FileStream(builder.DataSource, FileMode.OpenOrCreate,FileAccess.Write, FileShare.ReadWrite))
            {
                fs.Write(b, 0, size);
                fs.Flush();
                fs.Close();
            }
        }

        /// <summary>
        /// Writes DataSet as XML into memory. On failure it logs the error and returns an empty
        /// array. DeserializeDatabase(byte[]) is the reading side.
        /// </summary>
        public byte[] SerializeDatabase()
        {
            byte[] b = new byte[0];
            using (MemoryStream ms = new MemoryStream())
            {
                try
                {
                    DataSet.WriteXml(ms);
                    b = ms.ToArray();
                }
                catch (Exception e)
                {
                    _logger.Error(e, "Serialize database");
                }
            }

            return b;
        }

        /// <summary>
        /// A null argument throws ArgumentNullException. Otherwise the XML is read into the emptied
        /// DataSet, and then the local store is rebuilt from it.
        /// </summary>
        public void DeserializeDatabase(byte [] bytesToDeserialize)
        {
            if (bytesToDeserialize == null)
                throw new ArgumentNullException();

            using (MemoryStream ms = new MemoryStream(bytesToDeserialize))
            {
                try
                {
                    // The DataSet is emptied before ReadXml so rows are not merged with existing
                    // keys. Failures are logged and rethrown, since both the DataSet and the
                    // local store can be left partly rebuilt.
                    DataSet.Clear();
                    DataSet.ReadXml(ms);

                    // Once the DataSet holds the new rows, the local file is made to exist, all
                    // three groups are cleared, and every adapter is registered, so UpdateAll
                    // writes the whole DataSet.
                    SQLiteHelper.CheckDatabaseFileHY4Exists();
                    SQLiteHelper.ClearGarleViaDatabase(ReadFromScale.ReadAllDictionaries |
                            ReadFromScale.ReadWariableTables | ReadFromScale.ReadDatabase);
                    using (TableAdapterManager tam = new TableAdapterManager())
                    {
                        InitTables(tam, ReadFromScale.ReadAllDictionaries | ReadFromScale.ReadWariableTables |
                            ReadFromScale.ReadDatabase);
                        tam.UpdateAll(DataSet);
                    }
                }
                catch(Exception e)
                {
                    this._logger.Error(e, "Deserialize database");
                    throw;
                }
            }
        }
        #endregion

        #region #.Properties
        /// <summary>
        /// The setter is private; the instance is created only in the constructor.
        /// </summary>
        public HY4_DataSet DataSet
        {
            get { return _dataSet; }
            private set{ _dataSet = value; }
        }

        /// <summary>
        /// Double-checked creation: the null test is repeated inside the lock, so callers that
        /// arrive together on the first access get one shared instance, and the lock is skipped
        /// once the field is set.
        /// </summary>
        public GARLEVIA_Parameters Parameters
        {
            get
            {
                if (_paramaters == null)
                {
                    lock (_parametersSyncObj)
                    {
                        {
                            if (_paramaters == null)
                            {
                                _paramaters = new GARLEVIA_Parameters()
                                {
                                    ModuleName = ModuleParameters.EModuleName.GARLEVIA
                                };
                            }
                        }
                    }
                }
                return _paramaters;

            }
        }

        /// <summary>
        /// The setter raises the change notification even when the value is the same. FabricUpdate
        /// compares before it sets.
        /// </summary>
        public bool Fabryczne
        {
            get
            {
                return _fabryczne;
            }
            set
            {
                _fabryczne = value;
                this.NotifyPropertyChanged(MemberName.GetMemberName<GARLEVIA_Device>(this, x => x.Fabryczne));
            }
        }

        /// <summary>
        /// Stores the value first, because SetDictionary reads _language instead of its argument.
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
                SetDictionary(value);
            }
        }

        /// <summary>
        /// Hides the base Weight with the GARLEVIA type. Because of the `as` cast, the getter
        /// returns null if the base holds another weighting type, and GetWeight then replaces it.
        /// </summary>
        public new GARLEVIA_Weighting Weight
        {
            get
            {
                return base.Weight as GARLEVIA_Weighting;
            }
            set
            {
                base.Weight = value;
            }
        }

        /// <summary>
        /// Can be set only from inside this assembly.
        /// </summary>
        public bool Restart
        {
            get { return _restart; }
            internal set { _restart = value; }
        }
        #endregion


        #region #.Ctor
        /// <summary>
        /// Builds the GARLEVIA parameter set and an empty DataSet, points SQLiteHelper at
        /// HY4ConnectionString, and subscribes FabricUpdate to the connection's factory-mode change
        /// event.
        /// </summary>
        public GARLEVIA_Device(PanelControl menu, PanelControl main)
            : base(menu, main)
        {
            _paramaters = new GARLEVIA_Parameters()
            {
                ModuleName = ModuleParameters.EModuleName.GARLEVIA
            };

           _fabryczne = false;
            _dataSet = new HY4_DataSet();

            SQLiteHelper.ChangeHY4ConnectionString(Properties.Settings.Default.HY4ConnectionString);
            PoloczenieLibrary.PoloczenieClass.FabryczneChange += new Action<bool>(FabricUpdate);
        } 
        #endregion

        #region #.Override functions
        /// <summary>
        /// Layout is done while form drawing is suspended, so the cleared panels and the new menu
        /// appear in one repaint. The first menu item is selected only after drawing has resumed.
        /// </summary>
        public override void LoadPanels()
        {

            Form frm = MainPanel.FindForm();
            Drawing.SuspendDrawing(frm);

            this.MainPanel.Controls.Clear();
            this.MenuPanel.Controls.Clear();

            // Keeps the existing menu across calls unless it has been disposed.
            if (this._menu == null || this._menu.IsDisposed)
            {
                this._menu = new HY_LAB_Menu(this);
            }

            this.MenuPanel.Controls.Add(this._menu);
            this._menu.Dock = DockStyle.Fill;
            this._menu.Select();

            this.MenuPanel.Dock = DockStyle.Fill;
            this.MenuPanel.Invalidate();

           

            // Syncs the flag from the connection each time the panels load, which raises the
            // property-change notification.
            this.Fabryczne = PoloczenieLibrary.PoloczenieClass.Fabryczne;

            Drawing.ResumeDrawing(frm);

            this._menu.SelectFirstItem();
        }

        /// <summary>
        /// Asks how to send, then sends parameters and/or the database. A parameter failure returns
        /// false straight away and skips the database step. Any other exception is logged and
        /// returned as false, except exceptions whose message is "OK" or "Retry", which are
        /// rethrown to the caller.
        /// </summary>
        public override bool Save()
        {

            // Checks the connection's factory-mode state before anything is sent.
            PoloczenieLibrary.PoloczenieClass.FabryczneCheck();

            bool save = true;
            try
            {
                using (HowSendToScaleChooseForm sendPrar = new HowSendToScaleChooseForm())
                {
                    sendPrar.Operation = HowSendToScaleChooseForm.OperationType.Send;

                    // Cancel is signalled by throwing Exception("OK"). The catch block below
                    // rethrows it, so callers have to handle cancel as an exception, not as a
                    // false result.
                    if (sendPrar.ShowDialog() == DialogResult.Cancel)
                        throw new Exception("OK");

                    // SendAllParameters set with SendOnlyParameters clear sends the full set; both
                    // set sends only parameters; SendAllParameters clear sends no parameters.
                    if (sendPrar.SendAllParameters && !sendPrar.SendOnlyParameters)
                    {
                        if (!SendAllParameters())
                            return false;


                    }
                    else if (sendPrar.SendAllParameters && sendPrar.SendOnlyParameters)
                    {
                        if (!SendOnlyParameters())
                            return false;

                    }

                    // The host link is closed before the transfer dialog, which gets its own
                    // connection string, and reopened afterwards.
                    if (sendPrar.SendDatabase)
                    {
                        this.Disconnect();
                        SendDatabaseToScale();
                        this.Connect();


                    }
                }


            }
            catch (Exception e)
            {
                if (e.Message == "OK" || e.Message == "Retry")
                {
                    throw;
                }

                this._logger.Error(e, "Save");
                save = false;
            }
            return save;
        }

        /// <summary>
        /// If the current config is not a factory one while the device is in factory mode, the
        /// linearity data read back from the module is put into the config first. Then the main
        /// parameters and the module parameters are written, in that order, and the first failure
        /// stops the process.
        /// </summary>
        private bool SendAllParameters()
        {
            if (!Parameters.Config.IsFactoryParameters && this._fabryczne )
            {
                this.Parameters.Config.RepleaceLinearity(this.GetParametersFromModule());
            }

            if (!SaveParametersToScale(null))
                return false;

            if (!SaveParametersToModuleScale())
                return false;

            return true;
        }

        /// <summary>
        /// Reads the scale's current parameter block. The callback turns it into a config through
        /// GetConfigForDiferentScale without changing Parameters, and that config is then written
        /// back to the scale.
        /// </summary>
        private bool SendOnlyParameters()
        {
            Pue7.ConfigSingleton.Config config = null;
            if (!LoadParametrers((bytes) =>
                {
                    config = this.Parameters.Config.GetConfigForDiferentScale(bytes);
                    return true;
                })) 
                return false;

            if (!SaveParametersToScale(config))
                return false;

            return true;
        }

        /// <summary>
        /// Opens the link only if it is closed, using the object for the connection type:
        /// connection for Ethernet, Port for RS232.
        /// </summary>
        private void Connect()
        {

            if (!PoloczenieLibrary.PoloczenieClass.Connected && PoloczenieLibrary.PoloczenieClass.Type == PoloczenieLibrary.TypPoloczenia.Ethernet) 
                PoloczenieLibrary.PoloczenieClass.connection.Connect();
            else if (!PoloczenieLibrary.PoloczenieClass.Port.IsOpen && PoloczenieLibrary.PoloczenieClass.Type == PoloczenieLibrary.TypPoloczenia.RS232)
                PoloczenieLibrary.PoloczenieClass.Port.Open();
           
        }

        /// <summary>
        /// For RS232, the port's base stream is flushed before the port closes, so pending output
        /// is pushed to the port first.
        /// </summary>
        private void Disconnect()
        {
            if (PoloczenieLibrary.PoloczenieClass.Connected && PoloczenieLibrary.PoloczenieClass.Type == PoloczenieLibrary.TypPoloczenia.Ethernet)
                PoloczenieLibrary.PoloczenieClass.connection.Disconnect();
            else if (PoloczenieLibrary.PoloczenieClass.Port.IsOpen && PoloczenieLibrary.PoloczenieClass.Type == PoloczenieLibrary.TypPoloczenia.RS232) 
            {
                PoloczenieLibrary.PoloczenieClass.Port.BaseStream.Flush();
                PoloczenieLibrary.PoloczenieClass.Port.Close();
            }
            
        }

        /// <summary>
        /// Sends the module block as Base64 with a 4000 ms timeout. The reply is read by dropping a
        /// leading '\a', trailing newline characters and the next two characters, then splitting on
        /// tabs; field 3 carries the status. Example: fields [a, b, c, "0", crc] pass to CheckCrc.
        /// A nonzero status or fewer than four fields makes the call fail only when Fabryczne is
        /// true; otherwise only CheckCrc decides.
        /// </summary>
        private bool SaveParametersToModuleScale()
        {
           
            byte[] memory = this.SaveToModuleMemory();
            RendatroFrame sendParamFrame = new RendatroFrame(FrameDirection.HostToDevice, PoloczenieLibrary.PoloczenieClass.RsAdres,
                "9", "3", "0", Convert.ToBase64String(memory));

            byte[] bytes = PoloczenieLibrary.PoloczenieClass.Send(sendParamFrame.Content.AsBinary,
                4000, true, 0);

            if (bytes == null)
            {
                this._logger.Info("Save parameters to scale module - response null");
                return false;
            }


            string str = Encoding.Default.GetString(bytes);
            // Remove(0, 2) throws on a reply shorter than two characters after trimming. That
            // exception leaves this method, and Save turns it into false.
            string reply = str.TrimStart(new char[] { '\a' }).TrimEnd(Environment.NewLine.ToCharArray()).Remove(0, 2);
            string[] split = reply.Split('\t');
            // Two codes get a dialog plus Exception("OK"), which Save rethrows: -103 in field 2,
            // and -102 in field 3 or field 2. Any other failing reply returns false without a
            // dialog.
            if ((split.Length < 4 || split[3] != "0") && this.Fabryczne)
            {
                if (split.Length >= Length.Three.ToInt() && split[Length.Two.ToInt()] == "-103")
                {
                    KBMessageBox ipkm = new KBMessageBox(Slownik.Translate("HY4SendParameters.EndAllProcessOnScale.Text", false),
                        Slownik.Translate("HY4SendParameters.EndAllProcessOnScale.Caption", false),
                        KBMessageBox.EIcon.Warn, "OK");
                    ipkm["OK"].Click += (se, ee) =>
                        {
                            ipkm.Close();
                        };
                    ipkm.ShowDialog();
                    throw new Exception("OK");
                }

                if (split.Length >= Length.Three.ToInt() && ((split.Length >= 4 && split[3] == "-102") || split[2] == "-102"))
                {
                    KBMessageBox ipkm = new KBMessageBox(Slownik.Translate("HY4SendParameters.BadParameterInModule.Text", false),
                        Slownik.Translate("HY4SendParameters.BadParameterInModule.Caption", false),
                        KBMessageBox.EIcon.Warn, "OK");
                    ipkm["OK"].Click += (se, ee) =>
                    {
                        ipkm.Close();
                    };
                    ipkm.ShowDialog();

                    throw new Exception("OK");
                }

                return false;
            }

            

            // The CRC check runs on the raw reply, not the trimmed one.
            return CheckCrc(str);
        }

        /// <summary>
        /// Zapis parametrów na wadze
        /// </summary>
        private bool SaveParametersToScale(Pue7.ConfigSingleton.Config config = null)
        {
            // Serialises Parameters.Config when config is null, or the given config otherwise, and
            // sends it with a 4000 ms timeout. Success needs both a matching CRC and "0" in field
            // Length.Two of the trimmed reply. A bad CRC is logged but is only reflected in the
            // result after the status check. Modyfied is cleared only when both checks pass.
            bool flag = true;
            byte[] array = config == null ? SaveToMemory() : SaveToMemory(config);

            RendatroFrame sendParamFrame = new RendatroFrame(FrameDirection.HostToDevice, PoloczenieLibrary.PoloczenieClass.RsAdres,
                "9", "1", Convert.ToBase64String(array));

            byte[] bytes = PoloczenieLibrary.PoloczenieClass.Send(sendParamFrame.Content.AsBinary,
                4000, true, 0);

            if (bytes == null)
            {
                this._logger.Info("Save parameters to scale: response null");
                return false;
            }

            string str = Encoding.Default.GetString(bytes);
            flag = CheckCrc(str);

            if (!flag)
            {
                this._logger.Info("Save parameters to scale: bad crc");
            }


            str = str.TrimStart(new char[] { '\a' }).TrimEnd(Environment.NewLine.ToCharArray()).Remove(0, 2);
            string[] runes = str.Split('\t');
            if (runes.Length < 3 || runes[Length.Two.ToInt()] != "0")
            {
                // -103 shows the EndAllProcessOnScale dialog and throws Exception("OK"), which
                // Save passes on to its caller.
                if (runes.Length >= Length.Three.ToInt() && runes[Length.Two.ToInt()] == "-103")
                {
                    KBMessageBox ipkm = new KBMessageBox(Slownik.Translate("HY4SendParameters.EndAllProcessOnScale.Text", false),
                        Slownik.Translate("HY4SendParameters.EndAllProcessOnScale.Caption", false),
                        KBMessageBox.EIcon.Warn, "OK");
                    ipkm["OK"].Click += (se, ee) =>
                    {
                        ipkm.Close();
                    };
                    ipkm.ShowDialog();
                    throw new Exception("OK");
                }

                this._logger.Info(String.Format("Save parameters to scale: bad response -> {0}", str));
                
                return false;
            }
          
            if (flag)
            {
                this.Parameters.Modyfied = false;
            }
            return flag;
        }

        /// <summary>
        /// XORs the ASCII bytes from the start of the reply up to and including its last tab, which
        /// includes the leading '\a' and the two characters after it. The hex of that value must
        /// equal the last tab field of the trimmed reply. The comparison is ordinal, so the letter
        /// case from ToHex matters. Null or empty input throws ArgumentException; any other failure
        /// returns false.
        /// </summary>
        private bool CheckCrc(string strResponse)
        {
            if (string.IsNullOrEmpty(strResponse))
                throw new ArgumentException();

            bool flag = true;
            try
            {
                string receive = strResponse.Substring(0, strResponse.LastIndexOf('\t') + 1);
                byte[] bytes = Encoding.ASCII.GetBytes(receive);
                byte b = Utility.ComputeXOR(bytes);
                string hex = Utility.ToHex(b);

                strResponse = strResponse.TrimStart(new char[] { '\a' }).TrimEnd(Environment.NewLine.ToCharArray()).Remove(0, 2);
                string[] runes = strResponse.Split('\t');
                if (!runes.LastOrDefault().Equals(hex))
                    flag = false;

            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Loads the main parameters, then the module parameters. Any exception, including the
        /// ArgumentException that LoadParametrers throws when the data cannot be applied, gives
        /// false.
        /// </summary>
        public override bool Load()
        {
            try
            {
                if (!LoadParametrers()) 
                    return false;


                LoadParametersFromModule();
                               
            }
            catch
            {
                return false;
            }
          
            return true;
        }

        /// <summary>
        /// Requests the module block with a 1000 ms timeout. The last argument to Send is 28 here
        /// but 0 in the other calls. The reply's field 3 is decoded from Base64 and read into
        /// Parameters.Config.
        /// </summary>
        private void LoadParametersFromModule()
        {
            RendatroFrame sendParamFrame = new RendatroFrame(FrameDirection.HostToDevice, PoloczenieLibrary.PoloczenieClass.RsAdres,
                "9", "2", "0");

            byte[] sendBytes = sendParamFrame.Content.AsBinary;

            byte [] receiveB = PoloczenieLibrary.PoloczenieClass.Send(sendBytes, 1000, true, 28);

            RendatroFrame responseParseFrame = RendatroFrame.Create(receiveB);

            // The Base64 decode runs before the field check, so a missing or malformed field 3
            // throws, and Load reports that as false.
            byte[] responseBase64 = Convert.FromBase64String(responseParseFrame.Fields[3]);

            if (responseParseFrame.Fields[0] != "9" &&
                responseParseFrame.Fields[1] != "2" &&
                responseParseFrame.Fields[2] != "0")
            {
                _logger.Info(String.Format("Load parameters from module, bad response: {0}", responseParseFrame.Fields[0],
                    responseParseFrame.Fields[1]));
                LoadParametersFromModule();
                return;
            }

            // The bool result of LoadFromModuleMemory is not passed on; a read failure there is
            // only logged.
            this.LoadFromModuleMemory(responseBase64);
        }


        /// <summary>
        /// Sends the same request as LoadParametersFromModule but returns the decoded bytes
        /// unparsed. SendAllParameters passes them to RepleaceLinearity.
        /// </summary>
        private byte[] GetParametersFromModule()
        {
             RendatroFrame sendParamFrame = new RendatroFrame(FrameDirection.HostToDevice, PoloczenieLibrary.PoloczenieClass.RsAdres,
                "9", "2", "0");

            byte[] sendBytes = sendParamFrame.Content.AsBinary;

            byte [] receiveB = PoloczenieLibrary.PoloczenieClass.Send(sendBytes, 1000, true, 0);

            RendatroFrame responseParseFrame = RendatroFrame.Create(receiveB);

            byte[] responseBase64 = Convert.FromBase64String(responseParseFrame.Fields[3]);

            if (responseParseFrame.Fields[0] != "9" &&
                responseParseFrame.Fields[1] != "2" &&
                responseParseFrame.Fields[2] != "0")
            {
                return GetParametersFromModule();
            }

            return responseBase64;
        }


        /// <summary>
        /// Requests the main parameter block with a 3000 ms timeout. An unusable reply (no frame,
        /// at most Length.Two fields, or "-100" in field Length.One) closes the wait form, shows
        /// ScaleNotSupportet and returns false. A reply whose field 0 is not "9" is requested
        /// again. Otherwise field Length.Two is decoded from Base64 and handed to the callback or
        /// applied to Parameters.
        /// </summary>
        private bool LoadParametrers(Func<byte[],bool> function = null)
        {
            RendatroFrame sendParamFrame = new RendatroFrame(FrameDirection.HostToDevice, PoloczenieLibrary.PoloczenieClass.RsAdres,
                "9", "0");

            byte[] sendBytes = sendParamFrame.Content.AsBinary;

            byte[] receiveBytes = PoloczenieLibrary.PoloczenieClass.Send(sendBytes, 3000, true, 0);

            RendatroFrame responseParseFrame = RendatroFrame.Create(receiveBytes);

            if (responseParseFrame == null || responseParseFrame.Fields.Length <= Length.Two.ToInt() || responseParseFrame.Fields[Length.One.ToInt()] == "-100")
            {
                
                // Hard cast: the panel has to sit on a MainForm, or this line throws
                // InvalidCastException.
                MainForm frm = (MainForm)MainPanel.FindForm();
                frm.CloseWaitForm(true);
                KBMessageBox ipkm = new KBMessageBox(Slownik.Translate("HY4GetParameters.ScaleNotSupportet", false),
                    Slownik.Translate("HY4GetParameters.ScaleNotSupportetCaption", false), KBMessageBox.EIcon.Warn, "OK");
                ipkm["OK"].Click += (se, ee) =>
                {
                    ipkm.Close();
                };
                ipkm.ShowDialog();
                _logger.Info(string.Format("Load parameters -> response is null: {0}, response error code: {1}",
                    (responseParseFrame == null).ToString(), responseParseFrame != null ? responseParseFrame.Fields[1] : ""));
                
                return false;
            }

            // A reply from the wrong command group triggers a resend. The retry passes the function
            // argument on, so the result still goes to the caller's callback.
            if (responseParseFrame.Fields[0] != "9")
            {
                this._logger.Info("Bad response from scale -> required: 9, received: responseFrame.Fields[0]");
                return LoadParametrers(function);
            }

            byte[] responseBase64 = Convert.FromBase64String(responseParseFrame.Fields[Length.Two.ToInt()]);
            // Runs after a valid payload has arrived and before it is applied.
            PoloczenieLibrary.PoloczenieClass.FabryczneCheck();


            // With a callback, the callback's result becomes the return value and Parameters is
            // not changed. Without one, a failed LoadFromMemory throws ArgumentException instead
            // of returning false.
            if (function != null)
            {
                return function(responseBase64);
            }
            else
            {
                if (!this.LoadFromMemory(PoloczenieLibrary.PoloczenieClass.ScaleFamily, responseBase64))
                    throw new ArgumentException();
            }


            return true;

        }


        /// <summary>
        /// Reads the module part of the config from the bytes. A truncated payload or any other
        /// read error is logged and returned as false.
        /// </summary>
        private bool LoadFromModuleMemory(byte[] tmpwaga)
        {

            try
            {
                using (MemoryStream ms = new MemoryStream(tmpwaga))
                {
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        Parameters.Config.ReadFromModule(br);

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                this._logger.Info(e, "Load from memory of module");
                return false;
            }

        }

        /// <summary>
        /// Writes the module part of the config and returns the stream buffer. On error it returns
        /// an empty array, which SaveParametersToModuleScale still encodes and sends.
        /// </summary>
        private byte[] SaveToModuleMemory()
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (BinaryWriter bw = new BinaryWriter(ms))
                    {
                        Parameters.Config.WriteToModule(bw);
                        return ms.GetBuffer();
                    }
                }


            }
            catch (Exception e)
            {
                this._logger.Info(e, "Save to memory of module");
                return new byte[0];
            }

        }

        /// <summary>
        /// Same as SaveToMemory(), but writes the given config instead of Parameters.Config.
        /// SendOnlyParameters uses it for the config built from the scale's own block.
        /// </summary>
        private byte[] SaveToMemory(Pue7.ConfigSingleton.Config config)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (BinaryWriter bw = new BinaryWriter(ms))
                    {
                        config.WriteVariables(bw);
                        return ms.GetBuffer();
                    }
                }


            }
            catch (Exception e)
            {
                this._logger.Info(e, "Save to memory");
                return new byte[0];
            }
        }

        /// <summary>
        /// Writes the variables of Parameters.Config. On error it logs and returns an empty array.
        /// </summary>
        public override byte[] SaveToMemory()
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (BinaryWriter bw = new BinaryWriter(ms))
                    {
                        Parameters.Config.WriteVariables(bw);
                        return ms.GetBuffer();
                    }
                }


            }
            catch (Exception e)
            {
                this._logger.Info(e, "Save to memory");
                return new byte[0];
            }
        }

        /// <summary>
        /// Reads the variables into Parameters.Config. IsFactoryParameters is assigned afterwards,
        /// so it always ends up equal to _fabryczne at load time, whatever the payload held.
        /// </summary>
        public override bool LoadFromMemory(string typ, byte[] memory, bool fromfile = false)
        {

            try
            {
                using (MemoryStream ms = new MemoryStream(memory))
                {
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        Parameters.Config.ReadVariables(br);
                        Parameters.Config.IsFactoryParameters = _fabryczne;
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                this._logger.Info(e, "Load from memory");
                return false;
            }
        }

        /// <summary>
        /// Creates the weighting object on first use, requests the status with a 2000 ms timeout,
        /// and decodes reply field 2 from Base64 into a Pue7LabStatus. Seven properties are then
        /// copied into Weight. Any failure is logged and returned as false; values already copied
        /// before the failure stay in place.
        /// </summary>
        public override bool GetWeight()
        {
            try
            {
                if (Weight == null)
                    Weight = new GARLEVIA_Weighting();

                RendatroFrame sendParamFrame = new RendatroFrame(FrameDirection.HostToDevice, PoloczenieLibrary.PoloczenieClass.RsAdres,
                    "3", "1");

                byte[] sendBytes = sendParamFrame.Content.AsBinary;

                byte [] receivebytes = PoloczenieLibrary.PoloczenieClass.Send(sendBytes, 2000, true, 0);

                RendatroFrame responseParseFrame = RendatroFrame.Create(receivebytes);

                Rendatro.Devices.PUE7Lab.SYNC.Pue7LabStatus status =
                    Rendatro.Devices.PUE7Lab.SYNC.Pue7LabStatus.Create(Convert.FromBase64String(responseParseFrame.Fields[2]));
                Weight.Stable = status.isStable;
                Weight.Platform = status.platforma.ToString();
                Weight.Displaying = status.NettoAct_Value.ToString();
                Weight.Unit = status.NettoAct_Unit.ToString();
                Weight.TareValue = status.tara.ToString();
                Weight.Scope = status.zakres;
                Weight.Zero = status.isZero;

            }
            catch (Exception e)
            {
                this._logger.Info(e, "Get weight from scale - failure");
                return false;
            }

            return true;
        }

        [Obsolete]
        public override string SlownikSection
        {
            // Returns the runtime type's full name, so a subclass gets its own section name.
            get { return this.GetType().FullName; }
        }



        /// <summary>
        /// Handler for the connection's factory-mode event. When the value changes, it sets
        /// Fabryczne through MenuPanel.Invoke, so the property notification runs on the UI thread.
        /// Exceptions from Invoke, for example before the panel has a handle, are swallowed.
        /// </summary>
        private void FabricUpdate(bool value)
        {


            if (this.Fabryczne != value)
            {
                try
                {
                    this.MenuPanel.Invoke(new Action(delegate()
                        {
                            this.Fabryczne = value;
                        }));
                }
                catch
                {
                }

            }
        }

        #endregion


        /// <summary>
        /// Maps _language to an .ini file name in the Dictionaries folder under
        /// Application.StartupPath. Any language without its own case falls back to GB.ini.
        /// </summary>
        void SetDictionary(ELanguage value)
        {
            string str = Application.StartupPath + "\\Dictionaries\\";
            switch (this._language)
            {
                case ELanguage.Czeski:
                    str += "\\CZ.ini";
                    break;

                case ELanguage.Niemiecki:
                    str = str + "\\DE.ini";
                    break;

                case ELanguage.Angielski:
                    str = str + "\\GB.ini";
                    break;

                case ELanguage.Hiszpanski:
                    str = str + "\\ES.ini";
                    break;

                case ELanguage.Francuski:
                    str = str + "\\FR.ini";
                    break;

                case ELanguage.Wloski:
                    str = str + "\\IT.ini";
                    break;

                case ELanguage.Wegierski:
                    str = str + "\\HU.ini";
                    break;

                case ELanguage.Polski:
                    str = str + "\\PL.ini";
                    break;

                case ELanguage.Rumunski:
                    str = str + "\\RO.ini";
                    break;

                case ELanguage.Turecki:
                    str = str + "\\TR.ini";
                    break;

                case ELanguage.Rosyjski:
                    str = str + "\\RU.ini";
                    break;

                case ELanguage.Chinski:
                    str = str + "\\CN.ini";
                    break;

                default:
                    str = str + "\\GB.ini";
                    break;
            }
        }

        /// <summary>
        /// Stops wagaPanel1, sends value.Ticks as a decimal string with a 4000 ms timeout, and
        /// starts wagaPanel1 again on both return paths.
        /// </summary>
        internal bool SetTime(DateTime value)
        {
            MainForm.OknoMain.wagaPanel1.Stop();
            RendatroFrame sendParamFrame = new RendatroFrame(FrameDirection.HostToDevice, PoloczenieLibrary.PoloczenieClass.RsAdres,
                "3", "2", value.Ticks.ToString());

            byte[] bytes = PoloczenieLibrary.PoloczenieClass.Send(sendParamFrame.Content.AsBinary, 4000, true, 0);
                 


            if (bytes == null)
            {
                this._logger.Info("Set time - response from scale is null");
                MainForm.OknoMain.wagaPanel1.Start();
                return false;
            }

            string response = Encoding.Default.GetString(bytes);
            string[] split = response.Split('\t');
            this._logger.Info(string.Format("Set time - response from scale -> {0}", response));

            MainForm.OknoMain.wagaPanel1.Start();
            // Success means field Length.Two of the untrimmed, tab-split reply equals "0".
            return bytes != null && split.Length >= Length.Three.ToInt() && split[Length.Two.ToInt()] == "0";

        }

        /// <summary>
        /// Passes through to the parameter set's own serialisation.
        /// </summary>
        public byte[] SerializeParameters()
        {
            return Parameters.Serialize();
        }
        /// <summary>
        /// Passes through to Parameters.Deserialize, which replaces the current parameters with the
        /// given bytes.
        /// </summary>
        public void DeserializeParameters(byte[] bytesToDeserialize)
        {
            Parameters.Deserialize(bytesToDeserialize);
        }
    }
}
