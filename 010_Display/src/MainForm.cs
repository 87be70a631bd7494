/*
 * Main window of the scale-reader application. Construction sets the skin and wires
 * production-mode changes to the device objects. Load builds the three database connection
 * strings, picks the translation dictionary and culture from Settings.Jezyk, then creates the
 * device object for Settings.TypWagi on a background thread while a modal login loop blocks the
 * UI. Menu handlers open, save, read and send parameter sets, connect or disconnect through the
 * shared PoloczenieLibrary state, and start external tools. WagaPanelInitialize installs a reader
 * delegate that picks the weight query by scale family, and each query throws IOException when the
 * device read fails.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Display.CommonObjects;
using Display.DialogForms;
using Display.Static;
using DatabaseModel.Helper;
using Pue7;
using System.Data.SqlClient;
using Rendatro.Devices.Database.Parameters;
using Display.DialogForms.Settings;
using Display.GARLEVIA.Controler;
using Display.GALNOTIA.Controler;
using Display.PUEHY;
using Display.R_Scale.Controler;
using Display.WLC.Controler;
using Display.WLC.Model;
using DevExpress.XtraEditors;
using Translations;
using WagaKontrolki.Komunikacja;
using Display.Properties;
using DevExpress.XtraSplashScreen;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Threading.Tasks;

using Task = System.Threading.Tasks.Task;
using ELanguage = Pue7.ELanguage;
using Translator = Translations.Translator;
using POperacje = Rendatro.Devices.Database.Parameters.Parameters.Part;

#endregion

namespace Display
{
    public partial class MainForm : XtraForm
    {
        #region Fields
        
        /// <summary>
        /// Logger scoped to this class's full name through NLog's current-class lookup.
        /// </summary>
        private NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        
        public Control MenuLeft = null;
        /// <summary>
        /// Parameter set of the connected or loaded scale; other handlers treat null as nothing
        /// loaded and cast it to Parameters when they use it.
        /// </summary>
        public object Parametry = null;
        public bool Zamknij = false;
        public bool FromFile = false;
        /// <summary>
        /// Decides whether connecting also reads parameters from the scale at once; Load replaces
        /// this default with the second flag of the saved schedule.
        /// </summary>
        public bool LoadFlag = true;
        /// <summary>
        /// Starts with a handler that only logs, so Restart.Invoke in Pulpit_Click never meets a
        /// null delegate even if nobody else subscribes.
        /// </summary>
        public event OnRestart Restart = (MainForm w, InitialSettings s, EWindow ew) =>
        {
            Logi.Write("Program restart");
        };

        public bool Connect = false;
        private bool saving = true;
        bool sending = false;
        private string settingsDirectoryPath = string.Empty;
        private bool UpdateFlag = false;
        /// <summary>
        /// Set by the communicator's error callback, which may run off the UI thread; volatile
        /// makes the write visible to reads on other threads.
        /// </summary>
        private volatile bool PasswordExceptionFlag = false;


        private bool _areParamatersAndDatabase = false;

        /// <summary>
        /// Evaluates to 300000.
        /// </summary>
        private const long _timeoutToLogout = 12000 * 25 * 1;
        private System.Timers.Timer _timer = null;
        private long _timeCounter = 0;
        
        /// <summary>
        /// Static reference to the most recently constructed main window, set by each constructor
        /// shown.
        /// </summary>
        public static MainForm OknoMain;
        /// <summary>
        /// Shared program settings read throughout this class; of the constructors shown, only the
        /// InitialSettings one assigns it, and Load and LoginForm dereference it without a null
        /// check.
        /// </summary>
        public static InitialSettings Settings;
        /// <summary>
        /// zmienna okreslajaca jezyk
        /// </summary>
        public static string type;
        //--
        #region Fields for scale connection
        //--
        public static byte[] tmp;
        /// <summary>
        /// point of ware mouse was last detected
        /// </summary>
        private System.Drawing.Point _currentCursorPoint = new System.Drawing.Point();
        #endregion
        //--
        #endregion
        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl MainForm_layoutControl;
        private DevExpress.XtraEditors.SimpleButton WczytajWaga_simpleButton;
        private DevExpress.XtraEditors.SimpleButton Zamknij_simpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup MainForm_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup Przyciski_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem WczytajWagaButton_layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ZamknijButton_layoutControlItem;
        public DevExpress.XtraEditors.PanelControl MainPanel_panelControl;
        private DevExpress.XtraEditors.PanelControl MenuLeft_panelControl;
        private DevExpress.XtraEditors.LabelControl Status_labelControl;
        private DevExpress.XtraEditors.SimpleButton Flag_simpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup Stopka_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem Status_layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup Tresc_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem MenuLeft_layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem MainPanel_layoutControlItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem OnlineOffline_layoutControlItem;
        private System.Windows.Forms.Timer timer1;
        public WagaKontrolki.Kontrolki.WagaPanel wagaPanel1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem WagaPanel_layoutControlItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SimpleButton loguotButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        #endregion
        #region WinApi
        /// <summary>
        /// Win32 call that fills a POINT with the cursor's screen position.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        public static extern bool GetCursorPos(out POINT lpPoint);
        #endregion
        #region konstruktorzy
        /// <summary>
        /// Konstruktor klasy, wprowadza inicjalizacje
        /// </summary>
        public MainForm()
        {
            // Centres the form before InitializeComponent builds the controls.
            StartPosition = FormStartPosition.CenterScreen;
            // Sets the permission entry for id 0 to the Admin role.
            Permissions.SetPermissionInfo(0, Permissions.User.Admin);
            InitializeComponent();
            Czekaj.Description = string.Empty;
            Czekaj.Caption = string.Empty;
            // Subscribes to the static production-mode event so the factory-only options of the
            // device objects follow it; any exception thrown while setting them is swallowed.
            MainForm.ProductionChanged += (b) =>
            {
                try
                {
                    GalnotiaDevice.FabryczneVisible = b;
                    PuehyDevice.Fabryczne = b;
                }
                catch { }
            };
            //--
            //initialization
            OknoMain = this;
            // The skin is set on the form's DefaultLookAndFeel component, the form and the global
            // default, so all DevExpress controls use the same one.
            defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Blue";
            LookAndFeel.SkinName = "Office 2010 Blue";
            UserLookAndFeel.Default.SkinName = "Office 2010 Blue";
            // Loads the shared configuration that InitializeFromConfigurationFile later applies to
            // controls through AppConf.SetControl.
            AppConf.Deserialize();
        }
        /// <summary>
        /// konstuktor wywoływany z aplikacji uruchamianej w ustawieniach kraju
        /// </summary>
        /// <param name="settings">ustawienia programu</param>
        public MainForm(InitialSettings settings)
        {
            InitializeComponent();
            // Same production-mode wiring as the parameterless constructor, and it also updates
            // HY4Device.
            MainForm.ProductionChanged += (b) =>
            {
                try
                {
                    GalnotiaDevice.FabryczneVisible = b;
                    PuehyDevice.Fabryczne = b;
                    HY4Device.Fabryczne = b;
                }
                catch { }
            };
            //--
            //initialization
            OknoMain = this;
            Settings = settings;
            defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Blue";
            LookAndFeel.SkinName = "Office 2010 Blue";
            UserLookAndFeel.Default.SkinName = "Office 2010 Blue";
        }
        /// <summary>
        /// konstruktor wywoływany z aplikacji w ustawieniach kraju
        /// </summary>
        /// <param name="adres">adres do którego połączenie ma nastąpić</param>
        public MainForm(PoloczenieLibrary.Adres adres)
            : this()
        {
            // A null address returns at once and leaves Connect false.
            if (adres == null) return;
            // When a parameter set exists, every part's transmitted flag is cleared except
            // Ustawienia, and the extra transmission flag is raised, the same reset as in
            // Polacz_Click.
            if (Parametry != null)
            {
                // ToList copies the keys first so the dictionary can be written to while looping.
                foreach (Parameters.Part item in PoloczenieLibrary.PoloczenieClass.Transmited.Keys.ToList())
                    PoloczenieLibrary.PoloczenieClass.Transmited[item] = false;
                PoloczenieLibrary.PoloczenieClass.Transmited[POperacje.Ustawienia] = true;
                PoloczenieLibrary.PoloczenieClass.ExtraFlagTransmision = true;
            }
            Connect = true;
        }
        #endregion
        #region proerties

        public DevExpress.XtraEditors.PanelControl MenuLeftPanel => this.MenuLeft_panelControl;

        private void LoginForm()
        {
            // Covers the main panel with a docked, topmost empty panel until a login succeeds.
            LoginFormForm loginForm = null;
            PanelControl lockPanel = new PanelControl { Name = "locketPanel", Dock = DockStyle.Fill };
            MainPanel_panelControl.Controls.Add(lockPanel);
            lockPanel.BringToFront();

            // Repeats the dialog until the login succeeds, or until it is cancelled while a
            // process named EP is running.
            while (true)
            {
                loginForm = new LoginFormForm();
                // A closed dialog that is not Cancel and not a correct login shows the login
                // again.
                if (loginForm.ShowDialog() != DialogResult.Cancel && !loginForm.IsLogedCorrect)
                    continue;
                if (!loginForm.IsLogedCorrect)
                {
                    // A cancelled login kills the first process named EP and stops the loop; with
                    // no such process the login dialog is shown again.
                    Process[] processes = Process.GetProcessesByName("EP");
                    if (processes == null || processes.Length == 0)
                        continue;
                    processes[0].Kill();
                }
                break;
            }

            // The lock panel is removed only after the loop ends.
            MainPanel_panelControl.Controls.Remove(lockPanel);
            
            // The cursor-check timer is created once; later logins reuse it and only refresh
            // whether it runs from Settings.LogoutAfterTimeoutEnabled.
            if (_timer == null)
            {
                InitTimerForCheckCursorPosition();
            }
            _timer.Enabled = Settings.LogoutAfterTimeoutEnabled;

        }
        #endregion
        #region to rozkmnic
        #region Loading events and closing
        /// <summary>
        /// handler evetu załadowania okna
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Databases live under the user's Documents folder in CFRReader\Databases;
            // SqlConnectionStringBuilder only formats each path as a Data Source entry.
            var path = Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);
            var sb = new SqlConnectionStringBuilder
            {
                DataSource = System.IO.Path.Combine(path, "CFRReader", "Databases", "hy4_database.dat")

            };
            // Each connection string goes both to the application settings and to SQLiteHelper,
            // for the hy4, pue71 and localDb files in turn.
            Properties.Settings.Default.SetConnectionString(sb.ConnectionString);
            SQLiteHelper.ChangeHY4ConnectionString(sb.ConnectionString);
            sb = new SqlConnectionStringBuilder
            {
                DataSource = System.IO.Path.Combine(path, "CFRReader", "Databases", "pue71.dat")
            };
            Properties.Settings.Default.SetConnectionStringForPueHy(sb.ConnectionString);
            SQLiteHelper.ChangePUE7HYConnectionString(sb.ConnectionString);
            sb = new SqlConnectionStringBuilder
            {
                DataSource = System.IO.Path.Combine(path, "CFRReader", "Databases", "localDb.dat")
            };
            Properties.Settings.Default.SetConnectionStringForLocalDb(sb.ConnectionString);
            SQLiteHelper.ChangeLocalDbConnectionString(sb.ConnectionString);
            //--
            Flag_simpleButton.StyleController = null;
            Flag_simpleButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            Flag_simpleButton.LookAndFeel.UseDefaultLookAndFeel = false;
            Flag_simpleButton.LookAndFeel.UseWindowsXPTheme = true;
            // PL loads polski.xml and the pl-PL culture; any other value loads english.xml and
            // en-GB, with culture errors ignored.
            switch (Settings.Jezyk)
            {
                case LanguageSelected.PL:
                    Translations.TransDict.Slownik = new Translator(Application.StartupPath + @"\Translations\polski.xml");
                    try
                    {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo(@"pl-PL");
                    }
                    catch { }
                    Txt.Language = ELanguage.Polski;
                    break;
                default:
                    Translations.TransDict.Slownik =
                                       new Translator(Application.StartupPath + @"\Translations\english.xml");
                    try
                    {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo(@"en-GB");
                    }
                    catch { }
                    Txt.Language = ELanguage.Angielski;
                    break;
            }
            // Refreshes cultures in Bind after the thread culture changed above.
            Bind.ResetCultureInfo();
            // Clears any scale object left from an earlier session.
            Settings.Waga = null;
            SetLanguageButton(Settings.Jezyk);
            // Starts the reading panel when a connection already exists before the window loads.
            if (PoloczenieLibrary.PoloczenieClass.Connected)
            {
                simpleButton1.Text = Translations.TransDict.Slownik.Translate("ID.MainForm.Rozłącz");
                WagaPanelInitialize();
            }
            // ProgramVersion feeds the window title below, e.g. "CFR Reader - " plus the
            // translated version label plus the product version.
            ProgramVersion = Application.ProductVersion;
            //--
            //actualize texts
            Zamknij_simpleButton.Text = Translations.TransDict.Slownik.Translate("ID.MainForm.Zamknij");
            WczytajWaga_simpleButton.Text = Translations.TransDict.Slownik.Translate("ID.MainForm.Wczytaj \\r\\nAudit Trail");
            this.Text = "CFR Reader - " + Translations.TransDict.Slownik.Translate("ID.Wersja=") + ProgramVersion;
            simpleButton1.Text = Translations.TransDict.Slownik.Translate("ID.MainForm.Połącz");
            //--
            BackgroundWorker InitTranslations = new BackgroundWorker();
            InitTranslations.DoWork += (s, es) => Display.PUE7.TextWithVariables.InitializeTranslation(Settings.Jezyk, true);
            InitTranslations.RunWorkerAsync();
            //--
            timer1.Start();
            BringToFront();
            // Builds a semicolon-separated log line from language, scale type, company and address
            // text, skipping null parts; errors while building it are ignored.
            string zzz = string.Empty;
            try
            {
                if(Settings!=null)
                {
                    zzz = zzz + Settings.Jezyk.ToString() + ";";
                    if (Settings.TypWagi != null) zzz = zzz + Settings.TypWagi.ToString() + ";";
                    if (Settings.Firma != null) zzz = zzz + Settings.Firma.ToString() + ";";
                    if (Settings.Adres != null) zzz = zzz + Settings.Adres.Text + ";";
                }
            }
            catch
            {

            }
            Logi.Write("Program Start: " + zzz);
            //--
            //setting blinking visibility of wrong parameters
            Shedule shedule = Shedule.LoadFromFile();
            // The second schedule flag decides whether connecting also reads parameters at once.
            LoadFlag = shedule.Param[1];
            // Creates the device object on a background thread at lower priority; it polls every
            // 200 ms until the form handle exists and FindForm returns a form with a handle.
            new Thread(() =>
            {
                while (!IsHandleCreated) Thread.Sleep(200);
                Form form = this.FindForm();
                while (form == null || !form.IsHandleCreated)
                {
                    Thread.Sleep(200);
                    form = this.FindForm();
                }
                object device = null;
                // "Pue 7L" gets a GARLEVIA_Device stored in HY4Device; every other type gets a
                // PUEHY_Device stored in PuehyDevice; both get the left menu and main panels and
                // start with Modyfied cleared.
                switch(Settings.TypWagi)
                {
                    case "Pue 7L":
                        device = new GARLEVIA_Device(MenuLeft_panelControl, MainPanel_panelControl);
                        HY4Device = (GARLEVIA_Device)device;
                        HY4Device.Parameters.Modyfied = false;
                        break;
                    default:
                        device = new PUEHY_Device(MenuLeft_panelControl, MainPanel_panelControl);
                        PuehyDevice = (PUEHY_Device)device;
                        PuehyDevice.Parameters.Modyfied = false;
                        break;
                } 
                Invoke(new Action(() =>
                {
                }));
            }){IsBackground = true, Priority = ThreadPriority.BelowNormal}.Start();
            // The modal login runs on the UI thread while the device thread above may still be
            // running, so Load does not return until a login ends.
            LoginForm();
        }
        # region Czytanie ustawień z wspólnego pliku konfiguracyjnego
        /// <summary>
        /// Metoda inicjalizuje prace przyciskow i opcji aplikacji wybieranych przez uzytkownika 
        /// na podstawie wspolnej konfiguracji z programem EP.exe 
        /// </summary>
        private void InitializeFromConfigurationFile()
        {
           // Starts the recursive pass from the form's top-level controls.
           SetControlsEnabled1(Controls.OfType<Control>());
        }
      
        /// <summary>
        /// Metoda na podstawie kolekcji Control, bedacej przekazywana do funkcji,
        /// wyszukuje wszystkie kontrolki typu Control i zastosuje je wybrane 
        /// przez uzytkownika ustawienia lub je wyszaruje.
        /// </summary>
        /// <param name="collection"></param>
        void SetControlsEnabled1(IEnumerable<Control> collection)
        {
            // Depth-first: each control is passed to AppConf.SetControl under the main-window
            // section name, and then its children, so nested controls are configured too.
            foreach (var item in collection)
            {
                AppConf.SetControl(item, "Okno główne aplikacji");
                if (item.Controls.Count > 0)
                {
                    IEnumerable<Control> subCollection = item.Controls.OfType<Control>();
                    SetControlsEnabled1(subCollection);
                }
            }
        }
        #endregion
        #endregion

        #region EventsMenu

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku Otwórz opcja programu z RCF 
        /// </summary>
        private void OtworzPlik_Click(object sender, EventArgs e)
        {
            // The file dialog opens only after the SavingDialog raises ResultOK; Show is
            // non-modal, so this handler returns at once.
            SavingDialog sd = new SavingDialog();
            sd.ResultOK += () =>
            {
                //--
                OpenFileDialog w = new OpenFileDialog();
                // FileName is preset with a translated prompt text shown in the name box.
                w.FileName = Translations.TransDict.Slownik.Translate("ID.MainForm.Wybierz Plik");
                w.Filter = @"txt files (*.rcf)|*.rcf|cfr files (*.txt)|*.txt|All files (*.*)|*.*";
                w.FilterIndex = 1;
                //--
                try
                {
                    // The dialog opens in Documents when that folder resolves to a non-empty path;
                    // errors leave the default directory.
                    string recentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    if (recentPath != null && recentPath != string.Empty)
                        w.InitialDirectory = recentPath;
                }
                catch { }

                w.RestoreDirectory = true;
                //--
                if (w.ShowDialog() != DialogResult.OK)
                    return;

                // Loads the chosen file with no parameter object and false for the third flag.
                OpenFromFile(w.FileName, null, false);
            };
            sd.Show();
        }

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku Zapisz opcja programu z RCF 
        /// </summary>
        /// <param name="e">argument zdarzenia</param>
        private void ZapiszPlik_Click(object sender, EventArgs e)
        {
            // With no parameter set, saving goes on only for types matched case-insensitively,
            // e.g. "Pue 7L", "GALNOTIA", "HY10", "Pue 7.1" or "Pue71"; plain "Pue 7" or "HY"
            // returns here.
            if (Parametry == null && !Regex.IsMatch(Settings.TypWagi, "Pue *7L|GALNOTIA|HY *10|Pue *7\\.?1", RegexOptions.IgnoreCase))
                return;
            //--
            SaveFileDialog w = new SaveFileDialog();
            w.Filter = @"rcf files (*.rcf)|*.rcf|txt files (*.txt)|*.txt|All files (*.*)|*.*";
            w.FilterIndex = 1;
            //--
            try
            {
                string recentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (recentPath != null && recentPath != string.Empty)
                    w.InitialDirectory = recentPath;
            }
            catch { }
            w.RestoreDirectory = true;
            //--
            
            w.FileName = Settings.TypWagi.ToString();
            // GALNOTIA, HY 10 and Pue 7.1 types append the factory number from PuehyDevice's
            // bottom plate, cast as PUEHY_BottomPlate71, e.g. "Pue 7.1_" followed by that number.
            if (Regex.IsMatch(Settings.TypWagi, "GALNOTIA|HY *10|Pue *7\\.?1", RegexOptions.IgnoreCase))
                w.FileName = w.FileName + "_" + (PuehyDevice.Parameters.BottomPlate as PUEHY.PUEHY_BottomPlate71).Nr_Fabryczny.ToString();
            switch (Settings.TypWagi)
            {
                case "HY":
                case "Pue 7":
                    // Parameters.Pue71 chooses which bottom-plate structure holds the factory
                    // number for HY and Pue 7.
                    if (!Parameters.Pue71)
                        w.FileName = w.FileName + "_" + (Parametry as Parameters).Params.DolnaPlyta.nr_fabryczny.ToString();
                    else
                        w.FileName = w.FileName + "_" + (Parametry as Parameters).Params.DolnaPlyta71.nr_fabryczny.ToString();

                    break;
                case "R":
                    if (w.FileName == null) w.FileName = "";
                    break;

                case "Pue 7L":
                    // Pue 7L replaces the whole name with the scale ID, an underscore and today's
                    // date as yyyy_MM_dd.
                    w.FileName = $"{HY4Device.Parameters.Config.BottomPlateConfig.IDWagi}_{DateTime.Now:yyyy_MM_dd}";
                    break;
                default:

                    break;

            }

            //--
            if (w.ShowDialog() == DialogResult.OK)
                SaveToFile(w.FileName);
        }

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku Wczytaj opcja programu z RCF 
        /// </summary>
        /// <param name="e">argument zdarzenia</param>
        private void WczytajWaga_Click(object sender, EventArgs e)
        {
            // Reads the current parameter set from the scale; both flags are passed as true.
            OpenFromNetwork(Parametry as Parameters, true, true);
        }

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku Prześlij opcja programu z RCF 
        /// </summary>
        /// <param name="e">argument zdarzenia</param>
        private void PrzeslijWaga_Click(object sender, EventArgs e)
        {
            // Sending goes on with no parameter set only for GALNOTIA, HY 10, Pue 7.1 and Pue 7L
            // types.
            if (Parametry == null && !Regex.IsMatch(Settings.TypWagi, "GALNOTIA", RegexOptions.IgnoreCase) && !Regex.IsMatch(Settings.TypWagi, "HY *10|Pue *7\\.?1", RegexOptions.IgnoreCase) && !Regex.IsMatch(Settings.TypWagi, "Pue 7L", RegexOptions.IgnoreCase))
                return;
            SendToScale(false);
        }

        /// 
        /// handler zdarzenia wciśnięcia przycisku łączenia z wagą
        /// 
        public void Polacz_Click(object sender, EventArgs e)
        {
            // A connected click disconnects; otherwise it connects.
            if (PoloczenieLibrary.PoloczenieClass.Connected)
            {
                //--
                //stop readers
                //--
                wagaPanel1.Stop();
                //--
                WagaPanel_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The reading panel is stopped and hidden, and 300 ms pass before the connection
                // is closed.
                System.Threading.Thread.Sleep(300);
                PoloczenieLibrary.PoloczenieClass.Close();
                //--
                //clear terminal type info
                PoloczenieLibrary.PoloczenieClass.UnitNameDef1 = string.Empty;
                PoloczenieLibrary.PoloczenieClass.UnitNameDef2 = string.Empty;
                //-
                MenuLeft_panelControl.Controls.Clear();
                MainPanel_panelControl.Controls.Clear();
                Settings.TypWagi = string.Empty;
                Settings.UpdateFileFolder = string.Empty;
                Settings.BottomPlateVersion = string.Empty;
            }
            else
            {
                // After connecting, the transmitted flags are reset as in the address constructor,
                // and parameters are read at once only if LoadFlag is set and the connection
                // succeeded.
                ConnectToScale();
                if (Parametry != null)
                {
                    foreach (Parameters.Part item in PoloczenieLibrary.PoloczenieClass.Transmited.Keys.ToList())
                        PoloczenieLibrary.PoloczenieClass.Transmited[item] = false;
                    PoloczenieLibrary.PoloczenieClass.Transmited[POperacje.Ustawienia] = true;
                    PoloczenieLibrary.PoloczenieClass.ExtraFlagTransmision = true;
                }
                if (LoadFlag && PoloczenieLibrary.PoloczenieClass.Connected) OpenFromNetwork(Parametry as Parameters, true, true);
            }
        }

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku odpowiedniej flagi
        /// </summary>
        private void Flag_Click(object sender, EventArgs e)
        {
            LanguageSelectionForm lg = new LanguageSelectionForm();
            lg.StartPosition = FormStartPosition.Manual;
            // Places the dialog 100 px in from the window's right edge and 100 px below its top;
            // e.g. form X 200, width 1000, dialog width 300 gives X 800.
            lg.Location = new Point(Location.X + Size.Width - lg.Size.Width - 100,
                Location.Y + 100);
            // The language choice comes back through lg_LanguageChanged.
            lg.LanguageChanged += lg_LanguageChanged;
            lg.ShowDialog();
        }

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku Zamknij
        /// </summary>
        //--
        private void Zamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku Pulpit
        /// </summary>
        //--
        private void Pulpit_Click(object sender, EventArgs e)
        {
            //--
            //stop readers
            //--
            wagaPanel1.Stop();
            // Readers stop before the restart event is raised with no settings and the
            // RemoteDesktop window.
            Restart.Invoke(this, null, EWindow.RemoteDesktop);
        }

        /// <summary>
        /// handler zdarzenia wciśnięcia przycisku Ustawienia i tym samym otwarcie okna Ustawień
        /// </summary>
        //--

        private void Settings_Click(object sender, EventArgs e)
        {
            SettingsForm settings = new SettingsForm();
            settings.StartPosition = FormStartPosition.Manual;
            // Same placement rule as the language dialog.
            settings.Location = new Point(Location.X + Size.Width - settings.Size.Width - 100, Location.Y + 100);
            settings.ShowDialog(this);
        }


        /// <summary>
        /// handler zdarzenia wiśnięcia przycisku E2R
        /// </summary>
        private void simpleButtonE2R_Click(object sender, EventArgs e)
        {
            var fullPath = Settings.E2RPath;
            var arguments = Settings.E2RArgs;

            // A missing or blank path in settings does nothing; the arguments may be empty.
            if (string.IsNullOrWhiteSpace(fullPath))
                return;

            var startInfo = new ProcessStartInfo();
            startInfo.FileName = fullPath;
            startInfo.Arguments = arguments;
            // Runs the tool with its own folder as working directory, so relative paths inside it
            // resolve there.
            startInfo.WorkingDirectory = Path.GetDirectoryName(fullPath);

            Process p = new Process();
            p.StartInfo = startInfo;
            
            try
            {
                p.Start();
            }
            catch
            {
                //it is not actual exception because if there is some problem with it in different applications you will see different messages about problem but finally - it does not work...
            }
        }

        /// <summary>
        /// Handler zdarzenia wiśnięcia przycisku manager
        /// </summary>
        private void simpleButtonManager_Click(object sender, EventArgs e)
        {
            var fullPath = Settings.ManagerPath;
            var arguments = Settings.ManagerArgs;

            // Same launch steps as the E2R button, using the manager path and arguments.
            if (string.IsNullOrWhiteSpace(fullPath))
                return;

            var startInfo = new ProcessStartInfo();
            startInfo.FileName = fullPath;
            startInfo.Arguments = arguments;
            startInfo.WorkingDirectory = Path.GetDirectoryName(fullPath);

            Process p = new Process();
            p.StartInfo = startInfo;

            try
            {
                p.Start();
            }
            catch
            {
                //it is not actual exception because if there is some problem with it in different applications you will see different messages about problem but finally - it does not work...
            }
        }

        #endregion
        #endregion
        #region reference
        #region WagaPanel
        public void WagaPanelInitialize()
        {
            // The communicator is created once; its error callback stops the panel and raises
            // PasswordExceptionFlag.
            if (Communicator.Komunikator == null)
                Communicator.Komunikator = new Communicator(new EventHandler((s,e)=>{
                    wagaPanel1.Stop();
                    PasswordExceptionFlag = true;
                }));
            // The reader delegate is replaced on each call; it starts from a placeholder status
            // showing "---", and each branch then replaces it with the status for
            // PoloczenieClass.ScaleFamily.
            Communicator.Komunikator.Reader = () =>
            {
                Rendatro.Devices.PUE7.Synchronizer.Pue7Status status = new Rendatro.Devices.PUE7.Synchronizer.Pue7Status()
                {
                    isZero = false,
                    isStable = false,
                    masa = "---",
                    unit = Rendatro.Devices.Database.Unit.None,
                    tara = 0,
                    zakres = 0
                };
                // "Pue 7L", "R Series" and "WTC Series" pick their own queries; any other family
                // uses the GALNOTIA query.
                switch (PoloczenieLibrary.PoloczenieClass.ScaleFamily)
                {
                    case "Pue 7L":
                        status = GetPue7LWeight();
                        break;
                    case "R Series":
                        status = GetRWeight();
                        break;
                    case "WTC Series":
                        status = GetWLCWeight();
                        break;
                    default:
                        // 'M' or 'MH' series
                        status = GetGALNOTIAWeight();
                        break;
                }

                return status;
            };
            wagaPanel1.Komunikator = Communicator.Komunikator;
            // The panel connects and starts polling only after the reader delegate is in place,
            // and then becomes visible.
            wagaPanel1.Komunikator.Connect(null);
            wagaPanel1.Start();
            WagaPanel_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Maps one WLC reading to the shared status; a failed device read throws IOException to
        /// the communicator's caller.
        /// </summary>
        private Rendatro.Devices.PUE7.Synchronizer.Pue7Status GetWLCWeight()
        {
            if (!WLC_Device.GetWeight())
            {
                throw new IOException();
            }
            Rendatro.Devices.PUE7.Synchronizer.Pue7Status statusWlc = new Rendatro.Devices.PUE7.Synchronizer.Pue7Status();
            WLC_Weighing wlcweight = WLC_Device.Weight;
            statusWlc.isZero = wlcweight.Zero;
            statusWlc.isStable = wlcweight.Stable;
            statusWlc.masa = wlcweight.Displaying;
            Rendatro.Devices.PUE7Lab.Unit uWlc;
            // An unknown unit name leaves uWlc at the enum's default value, which PrepareUnit then
            // maps.
            Enum.TryParse(wlcweight.Unit, out uWlc);
            PrepareUnit(uWlc, out statusWlc.unit);
            // Tare is parsed with the invariant culture, so "12.5" gives 12.5 even under pl-PL; a
            // failed parse leaves 0. zakres is not set and stays 0.
            double.TryParse(wlcweight.TareValue, NumberStyles.Float, CultureInfo.InvariantCulture, out statusWlc.tara);
            return statusWlc;
        }

        /// <summary>
        /// Same mapping as the WLC query, taken from the R-series device's weighing.
        /// </summary>
        private Rendatro.Devices.PUE7.Synchronizer.Pue7Status GetRWeight()
        {
            if (!R_Device.GetWeight())
            {
                throw new IOException();
            }
            Rendatro.Devices.PUE7.Synchronizer.Pue7Status statusR = new Rendatro.Devices.PUE7.Synchronizer.Pue7Status();
            R_Scale.Model.R_Weighing rweight = R_Device.Weight;
            statusR.isZero = rweight.Zero;
            statusR.isStable = rweight.Stable;
            statusR.masa = rweight.Displaying;
            Rendatro.Devices.PUE7Lab.Unit uR;
            Enum.TryParse(rweight.Unit, out uR);
            PrepareUnit(uR, out statusR.unit);
            double.TryParse(rweight.TareValue, NumberStyles.Float, CultureInfo.InvariantCulture, out statusR.tara);
            return statusR;
        }

        /// <summary>
        /// Pue 7L reading; besides the common fields it fills the platform number and the range
        /// from Weight.Scope.
        /// </summary>
        private Rendatro.Devices.PUE7.Synchronizer.Pue7Status GetPue7LWeight()
        {
            if (!HY4Device.GetWeight()) throw new IOException();
            Rendatro.Devices.PUE7.Synchronizer.Pue7Status statusGarleVia = new Rendatro.Devices.PUE7.Synchronizer.Pue7Status();
            statusGarleVia.isZero = HY4Device.Weight.Zero;
            statusGarleVia.isStable = HY4Device.Weight.Stable;
            // byte.Parse throws for text outside 0–255, e.g. "256" overflows, so a bad platform
            // value ends the read with an exception.
            statusGarleVia.platforma = byte.Parse(HY4Device.Weight.Platform);
            statusGarleVia.masa = HY4Device.Weight.Displaying;
            Rendatro.Devices.PUE7Lab.Unit unit;
            Enum.TryParse(HY4Device.Weight.Unit, out unit);
            PrepareUnit(unit, out statusGarleVia.unit);
            double.TryParse(HY4Device.Weight.TareValue, NumberStyles.Float, CultureInfo.InvariantCulture, out statusGarleVia.tara);
            byte.TryParse(HY4Device.Weight.Platform, out statusGarleVia.platforma);
            // Range comes straight from the device's Scope value.
            statusGarleVia.zakres = HY4Device.Weight.Scope;
            return statusGarleVia;
        }

        #endregion
        #endregion
    }
}
