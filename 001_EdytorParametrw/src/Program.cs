/*
 * Starts a single-instance Windows Forms application. It loads settings from settings.xml, falling
 * back to Polish defaults, and applies command-line arguments. It then shows a main form either at
 * once or after an updater finishes, and runs a message loop that restarts itself after an
 * unhandled exception. Some arguments instead run a one-shot task against a device reached over
 * TCP, such as a remote desktop session or a product dialog. They end with a thrown exception,
 * which the catch around ProcessArgs turns into a return from Main. Restarts replace the main form
 * through OnRestart and NewWindow, and OnStop exits the application when the current form closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Display;
using Display.DialogForms;
using Display.Helpers.TextProtocolForSync;
using Display.PUE7_HY.Model.Databases.BOObjects;
using Display.PUE7_HY.View.Database;
using Display.PUE7_HY.View.Database.EditForms;
using Edytor_Parametrów.Properties;
using NativeWindowApi;
using Pue7;
using PoloczenieLibrary;
using Rendatro.Communication;
using Rendatro.Streaming;
using Translations;
using UpdaterNamespace;
using taldaNia;
using Display.Model;
using Display.Controler;
using Display.DialogForms.Settings;
using MiroVex;
using DevExpress.XtraEditors;
using System.Drawing;
using DatabaseModel.PUE7_HY.DataSet;
using DatabaseModel.Helper;
using Display.Helpers;
using Display.PUEHY;
using Translator = Translations.Translator;
using ELanguage = Pue7.ELanguage;
using PoloczenieLibrary.Pipes;

namespace Edytor_Parametrów {
    internal static partial class Program {
        /// <summary>
        /// The current main form. NewWindow replaces it on each restart, and the handlers cast it
        /// to MainForm.
        /// </summary>
        private static Form Window;
        private static Updater Updater;
        private static WindowUpdater WindowUpdt;

        /// <summary>
        /// Windows Forms and its modal dialogs need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(String[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The title includes translated text and ProductVersion, so it matches only a running
            // instance with the same language and version. Working also catches another copy of
            // this executable that has no matching window.
            if (WindowAPI.WindowActivateIfExists(GetAppTitle()) || Working())
                return;
            System.Xml.Serialization.XmlSerializer serializer;
            // Settings are read from disk only when nothing has assigned them yet.
            if (MainForm.Settings == null) {
                try {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(InitialSettings));
                    // A zero-length file is not deserialized, which leaves Settings null.
                    using (FileStream fileStream = new FileStream("settings.xml", FileMode.OpenOrCreate, FileAccess.Read))
                        if (fileStream.Length > 0) MainForm.Settings = (InitialSettings)serializer.Deserialize(fileStream);
                    // A missing result is routed into the same catch as a parse failure, so every
                    // failure here ends in the defaults below.
                    if (MainForm.Settings == null)
                        throw new Exception();
                } catch (Exception) {
                    MainForm.Settings = new InitialSettings {
                        Jezyk = LanguageSelected.Polski,
                        TypWagi = "Pue 7",
                        Waga = null,
                        Adres = new Adres()
                    };
                }
            }
            // The flag passed is whether any command-line argument was given.
            MainForm.SetDefaultsPathE2RSynch(args.Length > 0);

            // Exceptions from ProcessArgs are the exit path for one-shot commands. Remote desktop
            // and record editing throw on purpose when they finish, so Main returns here without
            // building the main window.
            try {
                ProcessArgs(args);
            } catch { return; }

            // Errors while stopping the pipe are swallowed so that shutdown continues.
            Application.ApplicationExit += (s, e) => {
                try { Pipe.Stop(); } catch { }
            };
            // After "-cleanup", Settings is null and the parameterless form is used. Otherwise
            // Connect is true only when an Adres argument was seen.
            if (MainForm.Settings != null)
                Window = new MainForm(MainForm.Settings.Adres) { Connect = connect_p };
            else Window = new MainForm();
            ((MainForm)Window).Restart += OnRestart;
            ((MainForm)Window).FormClosed += OnStop;
            // The updater reports through a WindowUpdater wrapped around the main form.
            WindowUpdt = new WindowUpdater(Window);
            Updater = new Updater(WindowUpdt);
            // The form is shown only when the reported status is below 3. Other statuses leave it
            // hidden.
            Updater.Done += s => { if (s < 3) Window.Show(); };
            // The update runs when no schedule could be loaded or when its first flag is set.
            // Otherwise the form is shown at once.
            var l = Shedule.LoadFromFile();
            if (l == null || l.Param[0])
                Updater.DoUpdate();
            else Window.Show();
            // The message loop runs without a form argument, so closing or replacing a form does
            // not stop it. OnStop ends it.
            Run();
        }

        private static void Run() {
            // After an unhandled exception the main form is rebuilt through the restart path, and
            // the loop is entered again. Each caught exception nests one more Run call.
            try { Application.Run(); } catch {
                OnRestart(Window, MainForm.Settings, EWindow.MainForm);
                Run();
            }
        }

        /// <summary>
        /// For EWindow.Remote, the device is asked whether it supports remote desktop. The main
        /// form is hidden while a RemoteDesktop window is open, and the login timer is switched
        /// off. Any other window type closes the main form and builds a new one.
        /// </summary>
        private static void OnRestart(Form window, InitialSettings settings, EWindow windowType) {
            if (windowType == EWindow.Remote) {
                try {
                    ((MainForm)Window).LoginTimerState = false;

                    RendatroFrame frame;
                    // The field values sent depend only on ScaleFamily. The reply's second field
                    // must be "1" for the session to start.
                    if (PoloczenieClass.ScaleFamily == "Pue 7L") {
                        frame = new RendatroFrame(FrameDirection.Host, PoloczenieClass.RsAdres, new []{"11", "1"});
                    } else {
                        frame = new RendatroFrame(FrameDirection.Host, PoloczenieClass.RsAdres, new[] { "10", "1" });

                    }
                    // The frame is sent with 1000 as the wait argument, and the raw reply is
                    // parsed back into fields.
                    var response = RendatroFrame.Create(PoloczenieClass.Send(frame.Content.AsBinary, 1000));
                    if (PoloczenieClass.ScaleFamily == "Pue 7L") {
                        // For this family, a reply whose first field is "11" and whose second is
                        // not "1" gets the device-not-supported message. Any other reply without
                        // "1" in the second field falls through to the check below and gets the
                        // generic unavailable message.
                        if(response.Fields[0] == "11") {
                            if (response.Fields[1] != "1") {
                                // wersja wagi nie wspiera zdalnego pulpitu, czyli jest nowsza niż L lub nie jest rejestratorem
                                throw new NotSupportedException();
                            }
                        }
                    }
                    if (response.Fields[1] != "1") {
                        throw new Exception();
                    }
                    // The remote window is shown modelessly, so OnRestart returns right away. Its
                    // FormClosed handler brings the main form back and re-enables the login timer,
                    // but only if the form is still hidden.
                    window.Hide();
                    var f = new RemoteDesktop();
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.FormClosed += (s, e) => {
                        if (!window.Visible) {
                            window.Show();
                            ((MainForm)Window).LoginTimerState = true;
                        }
                    };
                    f.Show();
                    ((MainForm)window).wagaPanel1.Start();
                } catch (NotSupportedException) {
                    // urządzenie nie obsługuje tej funkji
                    KBMessageBox monit = new KBMessageBox(TransDict.Slownik.Translate("ID.Remote.DeviceNotSupported"), TransDict.Slownik.Translate("ID.Błąd"), KBMessageBox.EIcon.Warning, "OK");
                    ((Control)monit["OK"]).Click += (s, e) => monit.Close();
                    ((Form)monit).ShowDialog();
                    // Each failure path restores the main form and restarts the panel, as the
                    // success path does.
                    if (!window.Visible)
                        window.Show();
                    ((MainForm)window).wagaPanel1.Start();
                } catch(Exception) {
                    KBMessageBox monit = new KBMessageBox(TransDict.Slownik.Translate("ID.Remote.Zdalny pulpit niedostępny"), TransDict.Slownik.Translate("ID.Błąd"), KBMessageBox.EIcon.Warning, "OK");
                    ((Control)monit["OK"]).Click += (s, e) => monit.Close();
                    ((Form)monit).ShowDialog();
                    if (!window.Visible)
                        window.Show();

                    ((MainForm)window).wagaPanel1.Start();

                }
            }else {
                try {
                    // OnStop is detached first, so closing the old form does not exit the
                    // application before its replacement exists.
                    window.FormClosed -= OnStop;
                    window.Close();
                } catch (Exception) { }
                // needed to keep last parameters tab selected
                if (settings.TypWagi == "Pue 7L") {
                    // Parameters are serialized before the devices are dropped so that the new
                    // MainForm can reopen the last parameters tab (from the device of the type).
                    MainForm.type = MainForm.HY4Device.Parameters.ModuleName.ToString();
                    MainForm.tmp = MainForm.HY4Device.Parameters.Serialize();
                }
                else {
                    MainForm.tmp = MainForm.PuehyDevice.Parameters.Serialize();
                    MainForm.type = MainForm.PuehyDevice.Parameters.ModuleName.ToString();
                }
                // Both device references and their menus are cleared so that the new MainForm
                // starts without the old devices. The serialized parameters in tmp and type carry
                // the tab state across.
                MainForm.PuehyDevice?.HyMenu = null;
                MainForm.PuehyDevice = null;
                MainForm.HY4Device?.MenuPanel = null;
                MainForm.HY4Device = null;
                MainForm.GalnotiaDevice = null;

                NewWindow(window, settings);
            }
        }

        private static void OnStop(object sender, EventArgs e) {
            Application.Exit();
        }

        private static void NewWindow(Form window, InitialSettings settings) {
            // Position, window state and size are captured before Window is replaced, so the new
            // form opens where the old one was.
            var loc = window.Location;
            var ws = window.WindowState;
            var size = window.Size;
            Window = new MainForm(settings);
            Window.StartPosition = FormStartPosition.Manual;
            Window.Location = loc;
            Window.WindowState = ws;
            Window.Size = size;
            ((MainForm)Window).Restart += OnRestart;
            Window.FormClosed += OnStop;
            Window.Show();
        }

        /// <summary>
        /// "-cleanup &lt;folder&gt;" needs at least two arguments. It deletes the folder
        /// recursively, ignores any failure, ignores every other argument, and nulls Settings so
        /// that Main builds a parameterless form. Every other argument is treated as key=value.
        /// </summary>
        private static void ProcessArgs(String[] args) {
            if (args.Count() > 1)
                if (args[0] == "-cleanup") {
                    try {
                        Directory.Delete(args[1], true);
                    } catch {

                    }
                    MainForm.Settings = null;
                    return;
                }
            // Any argument whose key names a settings property is assigned by reflection, so new
            // string properties become settable from the command line without code here.
            PropertyInfo[] ustawienia = MainForm.Settings.GetType().GetProperties();
            foreach (String arg in args) {
                PropertyInfo field;
                // The key runs up to the first '=' and the value takes the rest. For example,
                // "EditRecords=ConnectionType=tcp;ip=h;port=5;" gives the key "EditRecords" and
                // the value "ConnectionType=tcp;ip=h;port=5;". An argument without '=' yields an
                // empty key and matches no branch.
                Match match = Regex.Match(arg, @"(?<Key>[^\=]+)\=(?<Value>.*)"); // (option=value)
                String value = match.Groups["Value"].Value;
                var key = match.Groups["Key"].Value;
                if (key == "Adres") {
                    MainForm.Settings.Adres = new Adres(value);
                    // This flag later sets Connect on the first main form.
                    connect_p = true;
                }
                else if(key == "EditRecord") {
                    PrepareEditRecord(value);
                }else if (key == "EditRecords") {
                    PrepareEditRecords(value);
                }
                else if (key.ToLower().Equals("remotedesktop")) {
                    RunRemoteDesktop(value);
                }else if (key == "Jezyk" || key == "Lang") {
                    LanguageSelected jezyk = MainForm.Settings.Jezyk;
                    // TryParse accepts enum names or numbers. When parsing fails it sets its out
                    // value to the enum's zero value, so the value assigned below is then that
                    // value rather than the current language.
                    Enum.TryParse(value, out jezyk);
                    MainForm.Settings.Jezyk = jezyk;

                }
                else if (ustawienia.Any(f => f.Name == key)) {
                    field = ustawienia.First(x => x.Name == key);
                    if(key == "DatabaseConnectionString")
                        value = MainForm.encrypt(value);
                    try {
                        // The value is always a string, so a property of another type makes
                        // SetValue throw, and the argument is silently ignored.
                        field.SetValue(MainForm.Settings, value, null);
                    }
                    catch {}
                }
            }
        }
        /// <summary>
        /// Host and port parsed by PrepareTcpConnection.
        /// </summary>
        private class TCP {
            public string Ip;
            public int Port;
        }
        /// <summary>
        /// Row id and table name parsed by GetRecordParameters.
        /// </summary>
        private class Record {
            public long Id;
            public string TableName;
        }

        /// <summary>
        /// Set by an Adres argument and read when the first MainForm is built.
        /// </summary>
        private static bool connect_p = false;
        /// <summary>
        /// Only a value containing ConnectionType, with "tcp" and a parsable port, does anything.
        /// Any other value returns quietly, and Main goes on to show the main window.
        /// </summary>
        private static void PrepareEditRecords(string value) {
        if (!Regex.IsMatch(value,@"ConnectionType")) {}
        else {
            // The lazy pattern stops at the first ';', so every pair must end with ';'. For
            // example, a trailing "ConnectionType=tcp" without ';' yields an empty type and is
            // ignored.
            var ConnectionType = Regex.Match(value, @"ConnectionType=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value.ToLower();
            TCP tcp = null;
            Record record = null;
            RemoteDeviceHelper remoteDevice = null;
            if (ConnectionType.Equals("tcp") && PrepareTcpConnection(value, out tcp) ) {
                remoteDevice = new RemoteDeviceHelper(tcp.Ip, tcp.Port);                        
                // Both id and tablename are required, although only the table name chooses the
                // dialog.
                if (!GetRecordParameters(value, out record)) {

                    return;
                }
                // Only the list path applies a language from the argument. PrepareEditRecord keeps
                // whatever language was set earlier.
                SetLanguage(value);
                GetRecordsAndOpenDialogForm(remoteDevice, record);
                        }else {}
                        }
        }

        /// <summary>
        /// With no "lang" text the language becomes Polish. "pl" or "en" selects the language, and
        /// any other value keeps the current setting. Any language other than Polish then loads the
        /// English dictionary and the en-GB culture.
        /// </summary>
        private static void SetLanguage(string value) {
            if (!Regex.IsMatch(value, "lang",RegexOptions.IgnoreCase))
                MainForm.Settings.Jezyk = LanguageSelected.Polski;
            else {
                var language = Regex.Match(value, @"lang=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value;
                if (language.Equals("pl",StringComparison.OrdinalIgnoreCase))
                    MainForm.Settings.Jezyk = LanguageSelected.Polski;
                else if (language.Equals("en",StringComparison.OrdinalIgnoreCase))
                    MainForm.Settings.Jezyk = LanguageSelected.Angielski;
            }
            var language2 = MainForm.Settings.Jezyk;
            if (language2 == LanguageSelected.Polski) {
                TransDict.Slownik = new Translator(Application.StartupPath + "\\Translations\\polski.xml");
                try {
                    // A failure to set the culture is ignored, and the translation files are still
                    // applied.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                }
                catch { }
                Txt.Language = ELanguage.Polski;
            }
            else {
                TransDict.Slownik = new Translator(Application.StartupPath + "\\Translations\\english.xml");
                try {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                }
                catch { }
                Txt.Language = ELanguage.Angielski;
            }
        }

        /// <summary>
        /// When the value is not a usable tcp description, this returns without effect and normal
        /// startup continues. Otherwise it opens the connection, checks support as OnRestart does,
        /// shows RemoteDesktop modally, and throws so that Main returns. Failures in the check also
        /// propagate to Main.
        /// </summary>
        private static void RunRemoteDesktop(string value) {
            TCP tcp = null;
            var ConnectionType = Regex.Match(value, @"ConnectionType=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value.ToLower();
            if (!ConnectionType.Equals("tcp") || !PrepareTcpConnection(value, out tcp)) {}
            else {
                try {
                    var descr = ConnectionStringBuilder.Create(tcp.Ip, tcp.Port).ConnectionString + "!1";
                    PoloczenieClass.Open(descr);
                    RendatroFrame frame;
                    if (PoloczenieClass.ScaleFamily == "Pue 7L") {
                        frame = new RendatroFrame(FrameDirection.Host, PoloczenieClass.RsAdres, new[] { "11", "1" });
                    } else {
                        frame = new RendatroFrame(FrameDirection.Host, PoloczenieClass.RsAdres, new[] { "10", "1" });
                    }
                    var response = RendatroFrame.Create(PoloczenieClass.Send(frame.Content.AsBinary, 1000));
                    if(PoloczenieClass.ScaleFamily == "Pue 7L") {
                        if(response.Fields[0] == "11") {
                            if (response.Fields[1] != "1") {
                                // wersja wagi nie wspiera zdalnego pulpitu mimo rastrujących go pozostałych oznaczeń, jest nowsza niż L lub nie jest rejestratorem
                                throw new NotSupportedException();
                            }

                        }
                    }
                    if (response.Fields[1] != "1") {
                        throw new Exception();
                    }
                } catch {
                    throw;
                }
                using (var rd = new RemoteDesktop()) {
                    rd.ShowDialog();
                }
                throw new Exception(); // to dismiss running window
            }
        }

        /// <summary>
        /// Parses the value like PrepareEditRecords but opens a single-record edit form and sets no
        /// language.
        /// </summary>
        private static void PrepareEditRecord(string value) {
            if (!Regex.IsMatch(value, "ConnectionType"))
            {

            }else {
                var ConnectionType = Regex.Match(value, @"ConnectionType=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value.ToLower();
                TCP tcp = null;
                Record record = null;
                RemoteDeviceHelper remoteDevice = null;
                if (ConnectionType.Equals("tcp") && PrepareTcpConnection(value, out tcp)) {
                    remoteDevice = new RemoteDeviceHelper(tcp.Ip, tcp.Port);
                    
                    if (!GetRecordParameters(value, out record)) {

                        return;
                    }
                    GetRecordAndOpenEditForm(remoteDevice, record);
                }else {

                }
            }
        }

        /// <summary>
        /// Only PRODUCTS and WAREHOUSE open a form. Any other table name returns, and the main
        /// window then starts as usual.
        /// </summary>
        private static void GetRecordAndOpenEditForm(RemoteDeviceHelper helper, Record record) {
            switch (record.TableName) {
                case "PRODUCTS":
                    EditProduct(helper,record);
                    break;
                case "WAREHOUSE":
                    EditWarehouse(helper, record);
                    break;
            }
        }

        /// <summary>
        /// Only PRODUCTS opens a dialog. Any other table name returns, and the main window then
        /// starts as usual.
        /// </summary>
        private static void GetRecordsAndOpenDialogForm(RemoteDeviceHelper helper, Record record) {
            switch (record.TableName) {
                case "PRODUCTS":
                    ProductsFormDialog(helper, record);
                    break;
            }
        }

        /// <summary>
        /// Builds a device on two detached panels and loads its product database through the
        /// helper. The device is then shown inside a modal form. Cancelling throws at once. OK
        /// saves the changed records to the scale and reports how many remain queued before
        /// throwing. Either way Main returns.
        /// </summary>
        private static void ProductsFormDialog(RemoteDeviceHelper helper, Record record) {
            try {
                var productsModalForm = new ModalForm();
                Bitmap tmpIcon = Resources.paramBarCodeWyborTowar;
                productsModalForm.Icon = Icon.FromHandle(tmpIcon.GetHicon());

                var productsPanel = new PanelControl();
                var productsMainPanel = new PanelControl();
                var device = new PUEHY_Device(productsPanel, productsMainPanel);
                // The dictionary file is named after the enum member. For example, Polski gives
                // "Polski.ini".
                device.Slownik = new Lang(MainForm.Settings.Jezyk + ".ini");
                device.Slownik.Load(true, MainForm.Settings.Jezyk + ".ini");

                var result = device.GetDatabaseForProducts(helper);

                #region modal

                var productsMainPanelUserControl = new PUEHY_ProductsUserControl(device);
                productsModalForm.MainPanel.Controls.Add(productsMainPanelUserControl);
                productsMainPanelUserControl.Dock = DockStyle.Fill;

                var dialogResult = productsModalForm.ShowDialog();
                if (dialogResult != DialogResult.OK) throw new Exception();
                device.SaveToScaleChangedRecords();                
                // Records still queued after saving are reported by count.
                if (device.ObjectToSendToDatabase.Count > 0) {
                    MessageBox.Show(@"Unable to send record count - "+device.ObjectToSendToDatabase.Count);
                }

                #endregion modal

                throw new Exception(); // to dismiss running window
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Fetches the product by id, copies it into a fresh ARTICLE row, and restores the id on
        /// that row. Cancelling the form returns normally, so Main then shows the main window.
        /// Confirming sends the edited product, shows the result, and throws so that Main returns.
        /// </summary>
        private static void EditProduct(RemoteDeviceHelper helper, Record record) {
            Product product = helper.GetRecord<Product>(record.Id);
            // The form fills its lists from the local database, made here as EditRecords makes it.
            SQLiteHelper.CheckDatabaseFileExist(SQLiteHelper.DatabaseType.HY_PUE7);
            using (var editForm = new PUEHY_ProductEditForm()) {
                editForm.Record = new PUE71_HY_DataSet().ARTICLE.NewARTICLERow();
                product.SetDataRow(editForm.Record);
                editForm.Record.id = record.Id;

                var result = editForm.ShowDialog();
                if (result != DialogResult.OK) return;
                IEnumerable<Product> recordsParseFailed = null;
                // The product is rebuilt from the edited row and marked as edited before it is
                // sent.
                product = new Product(editForm.Record);
                product.SetAsEditedStatus();
                var operationStatus = helper.Send(new [] {product}, out recordsParseFailed);
                // The failure message is shown for a false status or a non-empty list of unparsed
                // records; only a true status with no unparsed records reports success.
                if(!operationStatus || recordsParseFailed.Count() > 0) {
                    MessageBox.Show("Waga nie zastosowała zmian");
                }else {
                    MessageBox.Show("Waga zastosowała zmiany");

                }
                throw new Exception();
            }                        
        }

        /// <summary>
        /// The presence checks are plain substrings. The real requirement is that "id=" holds a
        /// value that parses as a long. A missing "tablename=...;" leaves an empty table name,
        /// which matches no case. For example, "id=42;tablename=PRODUCTS;" gives Id 42 and the
        /// table name "PRODUCTS".
        /// </summary>
        private static bool GetRecordParameters(string value, out Record record) {
            if (!Regex.IsMatch(value, "id", RegexOptions.IgnoreCase) || !Regex.IsMatch(value, "tablename", RegexOptions.IgnoreCase)) {
                record = null;
                return false;
            }
            var id = Regex.Match(value, @"id=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value;
            var tableName = Regex.Match(value, @"tablename=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value;

            long idParsed;
            if (!long.TryParse(id, out idParsed)) {
                record = null;
                return false;
            }
            record = new Record {Id = idParsed, TableName = tableName};
            return true;
        }

        /// <summary>
        /// The ip text is taken as given. The port text must parse as an int, or false is returned
        /// with tcp set to null. For example, "ip=h;port=5;" gives Ip "h" and Port 5.
        /// </summary>
        private static bool PrepareTcpConnection(string value, out TCP tcp) {
            if (!Regex.IsMatch(value, "ip", RegexOptions.IgnoreCase) || !Regex.IsMatch(value, "port", RegexOptions.IgnoreCase))
            {
                tcp = null;
                return false;
            }
            var ip = Regex.Match(value, @"ip=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value;
            var port = 0;
            var portstr = Regex.Match(value, @"port=(.*?);", RegexOptions.IgnoreCase).Groups[1].Value;
            if(!int.TryParse(portstr, out port)) {
                tcp = null;
                return false;
            }
            tcp = new TCP {Ip = ip, Port = port};
            return true;
        }

        /// <summary>
        /// Reads TransDict.Slownik, so a dictionary must already be loaded when this is called.
        /// </summary>
        public static string GetAppTitle() { return "CFR Reader - " + TransDict.Slownik.Translate("ID.Wersja=") + Application.ProductVersion; }

        /// <summary>
        /// Counts processes whose main module is this executable, or that run under the same
        /// runtime host with this executable per MonoExe. The current process counts itself, so a
        /// count above one means another instance. Processes whose module or command line cannot be
        /// read throw and are skipped.
        /// </summary>
        public static Boolean Working() {
            String loc = Application.ExecutablePath;
            String runtime = Process.GetCurrentProcess().MainModule.FileName;
            int count = 0;
            foreach (Process p in Process.GetProcesses().ToList<Process>())
                try {
                    String file = p.MainModule.FileName;
                    // Because && binds tighter than ||, MonoExe is called only for processes whose
                    // main module is the runtime host.
                    if (file == loc || file == runtime && MonoExe(p) == loc)
                        count++;
                } catch { }
            if (count > 1) return true;
            else return false;
        }

        // Under Mono every main module is the runtime: the exe is the first ".exe" of the command
        // line, from the process's working folder.
        private static string MonoExe(Process p) {
            // The command line is NUL-separated. First throws when no ".exe" argument exists, and
            // Working catches that.
            string exe = File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0').First(a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
            byte[] cwd = new byte[4096];
            // readlink returns a byte count with no terminator, and -1 on failure is clamped to
            // zero. An empty folder name then resolves exe against this process's current folder.
            return Path.GetFullPath(Path.Combine(System.Text.Encoding.UTF8.GetString(cwd, 0, Math.Max(0, readlink("/proc/" + p.Id + "/cwd", cwd, cwd.Length))), exe));
        }

        /// <summary>
        /// The libc readlink import resolves only where libc is available, and calls are reached
        /// only through MonoExe.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int readlink(string path, byte[] buf, int size);
    }
}
