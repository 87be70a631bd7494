/*
 * Runs one database transfer with the device behind a Y2DbManager, shown as a modal progress
 * dialog. On Shown it puts the caller's tables into load mode and starts a BackgroundWorker. The
 * worker either uploads eight writable tables from DataSet or downloads tables into a private
 * staging dataset. Manager events update the progress bar, status label and title, marshalling to
 * the UI thread when needed. After a download, the worker's completion handler replaces DataSet's
 * contents with the staged data; closing the form ends load mode and closes the manager's
 * communication. Cancellation goes through a token source that each transfer method creates when
 * it starts, and a cancelled or disposed transfer sets DialogResult to Abort.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatabaseModel.GARLEVIA.DataSet;
using Rendatro.Messaging.Y2;
using System.Threading;
using NLog;
using static Translations.TransDict;
using Rendatro.Messaging.Y2.DB;
using System.IO;

namespace DatabaseModel.GARLEVIA.GUI
{
    public partial class GetSetScaleDatabaseXtraForm : XtraForm
    {
        #region private

        private string _connectionString;

        /// <summary>
        /// Built from the connection string in the constructor; its Communication is closed
        /// whenever the form closes.
        /// </summary>
        private Y2DbManager _dbManager;
        private BackgroundWorker _bgWorker = new BackgroundWorker();

        /// <summary>
        /// Staging target for downloaded tables; its XML is copied into DataSet only after the
        /// worker finishes, so DataSet is not filled table by table.
        /// </summary>
        private HY4_DataSet _tempDataSet = new HY4_DataSet();

        private Logger _logger = LogManager.GetCurrentClassLogger();
        private Direction _direction;
        /// <summary>
        /// Bit flags tested in GetDatabaseFromScale: each section runs only when every bit of its
        /// flag is set. The main constructor sets it to All.
        /// </summary>
        private ReadFromScale _readFlag;

        /// <summary>
        /// Passed only to DownloadCFRFromDatabase; they affect neither uploads nor the other table
        /// downloads.
        /// </summary>
        private DateTime? _from = null;
        private DateTime? _to = null;

        /// <summary>
        /// Null until a transfer method starts on the worker, so Cancel pressed before then does
        /// nothing. Each transfer call replaces it.
        /// </summary>
        private CancellationTokenSource _cancelationTokenSource = null;

        #endregion


        /// <summary>
        /// Source of an upload and destination of a download; the caller reads it after the dialog
        /// closes.
        /// </summary>
        public HY4_DataSet DataSet { get; private set; }

        /// <summary>
        /// Only wires manager and form events; the transfer itself starts in the Shown handler.
        /// </summary>
        public GetSetScaleDatabaseXtraForm(string connectionString, Direction direction, HY4_DataSet dataSet, DateTime? from, DateTime? to)
        {
            InitializeComponent();

            _from = from;
            _to = to;

            _connectionString = connectionString;

            _dbManager = new Y2DbManager(connectionString);
            _dbManager.Connected += _dbManager_Connected;
            _dbManager.Disconnected += _dbManager_Disconnected;
            _dbManager.ProgressChanged += _dbManager_ProgressChanged;
            _dbManager.TransferCompleted += _dbManager_TransferCompleted;

            _direction = direction;
            this.DataSet = dataSet;
            _readFlag = ReadFromScale.All;

            Load += GetSetScaleDatabaseXtraForm_Load;
            FormClosing += GetSetScaleDatabaseXtraForm_FormClosing;
            Shown += GetSetScaleDatabaseXtraForm_Shown;

            cancelButton.Click += cancelButton_Click;

            _bgWorker.DoWork += _bgWorker_DoWork;
            _bgWorker.RunWorkerCompleted += _bgWorker_RunWorkerCompleted;
        }


        void _bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Exceptions from DoWork other than cancellation and disposal, which the transfer
            // methods catch themselves, arrive here. The form closes with Abort, and DataSet is
            // not refreshed from the staging copy.
            if (e.Error != null)
            {
                _logger.Error(e.Error.ToString());
                this.DialogResult = DialogResult.Abort;
                this.Close();
                return;
            }

            if (_direction == Direction.Download)
            {
                // Runs even after cancellation, so the caller's DataSet then holds only
                // the tables downloaded before that point.
                using (var strReader = new StringReader(_tempDataSet.GetXml()))
                {
                    // Clearing first makes the staged rows replace, rather than add to, whatever
                    // DataSet held.
                    DataSet.Clear();
                    DataSet.ReadXml(strReader);
                }
            }

            
            this.Close();
        }

        /// <summary>Transfer without a CFR date range (010 GARLEVIA_Device sends the database this way).</summary>
        public GetSetScaleDatabaseXtraForm(string connectionString, Direction direction, HY4_DataSet dataSet)
            : this(connectionString, direction, dataSet, null, null)
        {
        }

        /// <summary>
        /// Lets the caller choose which parts of the device database to read: the chained
        /// constructor runs first, then this overrides its All default.
        /// </summary>
        public GetSetScaleDatabaseXtraForm(string connectionString, Direction direction, HY4_DataSet dataSet, ReadFromScale readFlag, DateTime? from, DateTime? to)
            :this(connectionString, direction, dataSet, from, to)
        {
            _readFlag = readFlag;
        }

        void cancelButton_Click(object sender, EventArgs e)
        {
            // Acts only after a transfer has created the token source, and only on the first
            // press. The transfer sees the cancellation at its next check between tables, or
            // through the token the manager holds.
            if (_cancelationTokenSource != null)
                if (!_cancelationTokenSource.IsCancellationRequested)
                {
                    _cancelationTokenSource.Cancel();
                    this.Close();
                    return;
                }

        }

        /// <summary>
        /// Runs on the worker thread; exceptions that escape the transfer methods reach
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        void _bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
           

            if (_direction == Direction.Download)
            {
                GetDatabaseFromScale(DataSet);
            }
            else
            {
                SendDatabaseToScale(DataSet);
            }
        }



        void GetSetScaleDatabaseXtraForm_Shown(object sender, EventArgs e)
        {
            // Load mode suspends notifications, index upkeep and constraint checks until
            // EndLoadData in FormClosing. Keep the two paired: closing is where constraints are
            // checked again, so a ConstraintException could surface there.
            foreach (DataTable t in DataSet.Tables)
            {
                t.BeginLoadData();
            }
            _bgWorker.RunWorkerAsync();
            
        }

        /// <summary>
        /// Every close path passes through here: worker completion, Cancel, the manager's
        /// completion and the upload's finally.
        /// </summary>
        void GetSetScaleDatabaseXtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (DataTable t in DataSet.Tables)
            {
                t.EndLoadData();
            }

            _dbManager.Communication.Close();
        }

        void GetSetScaleDatabaseXtraForm_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Closes the dialog when the manager reports completion, whatever the result.
        /// </summary>
        void _dbManager_TransferCompleted(Rendatro.Streams.ManagedStream stream, TransferCompletion result)
        {

         
            this.Close();
        }

        void _dbManager_ProgressChanged(Rendatro.Streams.ManagedStream stream, ProgressInfo progress)
        {
            // Shows only whether an exception is present, not its message.
            string ex = progress.Exception == null ? "OK" : "Error";
            string tableName = Slownik.Translate("DatabaseModel.Tables." + progress.TableID, false);

            string table = Slownik.Translate("DatabaseModel.Table", false);

            // The manager may raise this from a non-UI thread; Invoke waits until the UI thread
            // has applied the update.
            if (progressBarControl1.InvokeRequired)
            {
                progressBarControl1.Invoke((Action)(() =>
                {
                    progressBarControl1.Properties.Maximum = progress.Max;
                    progressBarControl1.Position = progress.Value;
                }));
            }
            else
            {
                progressBarControl1.Properties.Maximum = progress.Max;
                progressBarControl1.Position = progress.Value;
            }

            if (statusLabel.InvokeRequired)
                statusLabel.Invoke((Action)(() => { statusLabel.Text = "{4} {0}: {1} z {2} - {3}".FormatEx(tableName, progress.Value, progress.Max, ex, table); }));
            else
                statusLabel.Text = "{4} {0}: {1} z {2} - {3}".FormatEx(tableName, progress.Value, progress.Max, ex, table);
        }

        /// <summary>The direction's own name; ToString could give an alias sharing its value (FromScale, ToScale).</summary>
        private string DirectionName => _direction == Direction.Download ? nameof(Direction.Download) : nameof(Direction.Upload);

        void _dbManager_Disconnected()
        {
            // The title becomes the translated direction text, then " - ", then the translated
            // state; the Connected handler builds it the same way.
            var text = Slownik.Translate("DatabaseModel." + DirectionName, false);
            text = text + " - " + Slownik.Translate("DatabaseModel.Disconnected", false);

            if (this.InvokeRequired)
                this.Invoke((Action)(() => { this.Text = text; }));
            else
                this.Text = text;
        }
        void _dbManager_Connected()
        {
            var text = Slownik.Translate("DatabaseModel." + DirectionName, false);
            text = text + " - " + Slownik.Translate("DatabaseModel.Connected", false);

            if (this.InvokeRequired)
                this.Invoke((Action)(() => { this.Text = text; }));
            else
                this.Text = text;
        }

        /// <summary>
        /// Uploads the tables in a fixed order, checking for cancellation before each one and also
        /// handing the token to the manager. The finally block closes the form whatever the
        /// outcome. Other exceptions still propagate to the worker.
        /// </summary>
        public void SendDatabaseToScale(IY2DatabaseAccess dataset)
        {
            _cancelationTokenSource = new CancellationTokenSource();

            try
            {
                var token = _cancelationTokenSource.Token;

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.function, token);

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.work_mode, token);

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.formula, token);

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.ion_calibration_function, token);

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.ion_calibration_point, token);

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.calibration_point, token);

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.calibration_function, token);

                _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                _dbManager.Upload(dataset, TableWritableID.print_settings, token);
            }
            catch (OperationCanceledException)
            {
                this.DialogResult = DialogResult.Abort;
            }
            catch (ObjectDisposedException)
            {
                this.DialogResult = DialogResult.Abort;
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// Unlike the upload, this method does not close the form; RunWorkerCompleted copies the
        /// staged tables and then closes it.
        /// </summary>
        public void GetDatabaseFromScale(IY2DatabaseAccess dataset)
        {
            _cancelationTokenSource = new CancellationTokenSource();

            try
            {
                var token = _cancelationTokenSource.Token;

                // Needs every TablesOnly bit, so a flag that carries only CFRT skips all thirteen
                // tables.
                if ((_readFlag & ReadFromScale.TablesOnly) == ReadFromScale.TablesOnly)
                {
                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.work_mode, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.formula, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.function, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.manual_required, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.status, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.printer, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.non_linearity_function, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.ion_calibration_function, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.ion_calibration_point, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.calibration_point, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.calibration_function, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.printout, token);

                    _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                    _dbManager.Download(_tempDataSet, TableID.print_settings, token);
                }

                if ((_readFlag & ReadFromScale.CFRT) == ReadFromScale.CFRT)
                {
                    // An HY4_DataSet target gets the CFR records within _from/_to, written into
                    // the staging CFR table. Here the only cancellation path is the token passed
                    // to the manager, since no check precedes the call. Otherwise the cfr table is
                    // downloaded into the passed dataset itself.
                    if (dataset is HY4_DataSet)
                    {
                        _dbManager.DownloadCFRFromDatabase(_tempDataSet.CFR, TableID.cfr, _from, _to, token);
                    }
                    else
                    {
                        _cancelationTokenSource.Token.ThrowIfCancellationRequested();
                        _dbManager.Download(dataset, TableID.cfr, token);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation is absorbed here, so the worker completes normally with Abort
                // already set.
                this.DialogResult = DialogResult.Abort;
            }
            catch (ObjectDisposedException)
            {
                this.DialogResult = DialogResult.Abort;
            }


        }
    }
}
