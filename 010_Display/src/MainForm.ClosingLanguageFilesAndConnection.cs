/*
 * Handles closing the main window, loading default parameter files for each language, saving
 * settings, polling the connection on a timer, showing CFR audit-log files and connecting to a
 * scale. Closing runs in two passes: MainForm_FormClosing cancels the first attempt and collects
 * pending-transfer state from PoloczenieClass, GalnotiaDevice and PuehyDevice. It shows
 * CloseMonit, and once Zamknij is set it queues a second Close that runs the shutdown steps. The
 * saving flag gates SaveSettings, and lg_LanguageChanged clears it. timer1_Tick rewrites
 * permission slot 0 on every tick, and the closing check reads that slot. ConnectToScale hands
 * each address chosen in the dialog to SetConnection, which opens the link and starts the weight
 * panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Display.Static;
using Rendatro.Devices.Database.Parameters;
using Rendatro.Devices.PUE7.Synchronizer;
using System.Xml.Serialization;
using taldaNia;
using Display.DialogForms;
using Rendatro.Pue7;
using System.Diagnostics;
using System.Threading;
using System.Security.Cryptography;
using Display.CommonObjects;
using DevicesControls;

namespace Display
{
    using Microsoft.Win32;

    /// <summary>
    /// Glowne okno wyswietlacza
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Logika
        /// <summary>
        /// Reads one weight frame from the GALNOTIA device into a Pue7Status. It throws IOException
        /// when the device reports that the read failed, so callers must treat a failed read as an
        /// exception and not as a false result.
        /// </summary>
        private Rendatro.Devices.PUE7.Synchronizer.Pue7Status GetGALNOTIAWeight()
        {
            if (!GalnotiaDevice.GetWeight()) throw new System.IO.IOException();
            Rendatro.Devices.PUE7.Synchronizer.Pue7Status status = new Rendatro.Devices.PUE7.Synchronizer.Pue7Status();
            status.isZero = GalnotiaDevice.Weight.Zero;
            status.isStable = GalnotiaDevice.Weight.Stable;
            // byte.Parse throws if Platform is not a whole number from 0 to 255. A bad platform
            // string therefore fails the whole read with an exception, not a partial status.
            status.platforma = byte.Parse(GalnotiaDevice.Weight.Platform);
            status.masa = GalnotiaDevice.Weight.Displaying;
            // Enum.TryParse is case-sensitive here. An unknown unit text leaves status.unit at the
            // enum's zero value instead of throwing.
            Enum.TryParse(GalnotiaDevice.Weight.Unit, out status.unit);
            // The tare is parsed with the invariant culture, so "1.5" reads as one and a half on
            // any system locale. Text that cannot be parsed leaves tara at 0.
            double.TryParse(GalnotiaDevice.Weight.TareValue, NumberStyles.Float, CultureInfo.InvariantCulture, out status.tara);
            byte.TryParse(GalnotiaDevice.Weight.Platform, out status.platforma);
            status.zakres = GalnotiaDevice.Weight.Scope;
            return status;
        }
        #endregion

        #region Monit hasla
        private void PasswordMonit()
        {
            // The flag is cleared first so that timer1_Tick, which calls this method while the
            // flag is set, shows the message only once per failure.
            PasswordExceptionFlag = false;
            // The weight panel is hidden because no valid session exists after a rejected
            // password.
            WagaPanel_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The only button is OK, and its handler is null, so the dialog only informs and runs
            // nothing when closed.
            MessageForm m = new MessageForm(Translations.TransDict.Slownik.Translate("ID.Błąd", false),
                Translations.TransDict.Slownik.Translate("ID.MainForm.Błędne hasło autoryzacyjne", false),
                new Dictionary<string, MessageForm.Funkcja>() { { Translations.TransDict.Slownik.Translate("ID.OK", false), null } });
            m.SetIcon(MessageForm.EIcon.Error);
            m.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Zdarzenie zamkniecia okna programu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // App configuration is written on every close attempt, including the first one that is
            // always cancelled.
            CommonObjects.AppConf.Serialize();
            if (!Zamknij)
            {
                // The first close is always cancelled. The dialog handlers set Zamknij and the window
                // is closed again once this handler has returned (Mono ignores a Close() made inside
                // it), which takes the shutdown branch.
                e.Cancel = true;
                bool res = true;
                // && binds tighter than ||. An entry counts as unsent when it is false for any
                // part other than Identyfikatory. An unsent Identyfikatory entry counts only when
                // permission slot 0 is Production. Example: a single entry {Identyfikatory: false}
                // under Admin gives a count of 0, so res stays true.
                if (PoloczenieLibrary.PoloczenieClass.Transmited.Count(x => !(x.Value || x.Key == Rendatro.Devices.Database.Parameters.Parameters.Part.Identyfikatory) || x.Key == Rendatro.Devices.Database.Parameters.Parameters.Part.Identyfikatory && !x.Value && Permissions.GetPermissionInfo(0) == Permissions.User.Production) > 0)
                {
                    res = false;
                }
                // Any of the three GALNOTIA transfers left unsent marks the session as having unsent
                // changes.
                if (!GalnotiaDevice.ParamsTransmited || !GalnotiaDevice.LinearityTransmited || !GalnotiaDevice.DynamicTransmited)
                {
                    res = false;
                }
                if (PuehyDevice.Parameters.Modyfied)
                {
                    res = false;
                }
                // Database changes queued on the pages and not yet sent count as well.
                if (PuehyDevice.ObjectToSendToDatabase.Count > 0)
                {
                    res = false;
                }
                // res is true only when none of the four checks found pending data. CloseMonit
                // receives it to decide how to warn the user.
                DialogForms.CloseMonit d = new DialogForms.CloseMonit(res);
                d.StartPosition = FormStartPosition.Manual;
                // The dialog is placed 100 pixels right of and below the main window's top-left
                // corner.
                d.Location = new Point(Location.X + 100, Location.Y + 100);
                d.ClosedForm += (s, ev) =>
                {
                    // Choosing to close without saving only sets the flag. The Close itself is
                    // queued after ShowDialog returns.
                    Zamknij = true;
                };
                d.SaveCloseForm += (s, ev) =>
                {
                    // For the TCP, USB and PityScale cases this handler does not set Zamknij
                    // itself, so the window stays open after the dialog unless the send sets it.
                    // For the Plik case, the data is written to the configured path and the window
                    // is marked to close. Any other connection type does nothing.
                    switch (Settings.Adres.Poloczenie)
                    {
                        case PoloczenieLibrary.TypPoloczenia.TCP:
                        case PoloczenieLibrary.TypPoloczenia.USB:
                        case PoloczenieLibrary.TypPoloczenia.PityScale:
                            SendToScale(false);
                            break;
                        case PoloczenieLibrary.TypPoloczenia.Plik:
                            SaveToFile(Settings.Adres.Path);
                            Zamknij = true;
                            wagaPanel1.Stop();
                            break;
                        default:
                            break;
                    }
                };
                d.ShowDialog();
                // BeginInvoke posts Close to the message queue, so it runs after this handler has
                // returned. The second pass then sees Zamknij set and takes the shutdown branch.
                if (Zamknij) BeginInvoke(new Action(Close));
            }
            else
            {
                try
                {
                    // The shutdown steps run in this order inside one try. An exception in any
                    // step skips the remaining steps but never stops the window from closing.
                    wagaPanel1.Stop();
                    Translations.TransDict.Slownik.Save();
                    // SaveSettings writes to disk only while saving is true. After a language
                    // change it only clears Settings.Waga.
                    SaveSettings();
                    Logi.Write("Program Close");
                    _PuehyDevice.HyMenu.StopLoading();
                }
                catch
                {

                }
            }
        }

        #region Funkcje
        public void SetUpMenu()
        {
            // Without loaded parameters no menu is built, and the current menu stays in place.
            if(Parametry==null)
            {
                return;
            }

            // Only the five listed scale type strings get a menu. Any other type leaves both
            // panels unchanged.
            switch (Settings.TypWagi)
            {
                case "HY 10":
                case "Pue 7.1":
                case "Pue 71":
                case "HY":
                case "Pue 7":
                    {
                        PUE7.PUE7Menu menu = new PUE7.PUE7Menu();
                        // The main panel is emptied so that the new menu can fill it through
                        // TargetPanel.
                        MainPanel_panelControl.Controls.Clear();
                        menu.TargetPanel = MainPanel_panelControl;
                        menu.Dock = DockStyle.Fill;
                        // The as cast yields null when Parametry is not a Parameters instance, and
                        // the menu then gets no parameters.
                        menu.Parametry = (this.Parametry as Rendatro.Devices.Database.Parameters.Parameters);
                        MenuLeft_panelControl.Controls.Clear();
                        MenuLeft_panelControl.Controls.Add(menu);
                        MenuLeft = menu;
                        menu.Visible = true;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void SetStatusLabel()
        {
            // While disconnected the label is blank. Otherwise it reads "<scale name>
            // @<connection>".
            if (!PoloczenieLibrary.PoloczenieClass.Connected)
                Status_labelControl.Text = String.Empty;
            else
                Status_labelControl.Text = string.Format("{0} @{1}", PoloczenieLibrary.PoloczenieClass.ScaleName,
                    PoloczenieLibrary.PoloczenieClass.FormatedConnectionString);
        }

        private void Password()
        {
            DialogForms.Password f = new DialogForms.Password();
            f.StartPosition = FormStartPosition.Manual;
            // The dialog's right edge sits 100 pixels inside the main window's right edge. X is
            // Location.X plus the window width, minus the dialog width, minus 100.
            f.Location = new Point(Location.X + Size.Width - f.Size.Width - 100, Location.Y + 100);
            f.ShowDialog();
        }

        /// <summary>
        /// Loads the two default parameter sets (PUE7 and PUE71) for a language from .rcf files in
        /// the startup folder. NONE means the saved Settings.Jezyk is used.
        /// </summary>
        public void GetDefaults(DialogForms.LanguageSelected LG = DialogForms.LanguageSelected.NONE)
        {
            if (LG == LanguageSelected.NONE)
                LG = Settings.Jezyk;

            Rendatro.Devices.Database.Parameters.Parameters pue7 = new Rendatro.Devices.Database.Parameters.Parameters();
            Rendatro.Devices.Database.Parameters.Parameters pue71 = new Rendatro.Devices.Database.Parameters.Parameters();
            switch (LG)
            {
                case DialogForms.LanguageSelected.PL:
                    {
                        // A file that OpenFromFile cannot read turns that default into null. The
                        // other file is still tried.
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7PL.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71PL.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.CN:
                    {
                        // The file codes do not always match the enum name: CN uses CH, RO uses
                        // RM, TH uses IN and TR uses TU.
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7CH.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71CH.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.CZ:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7CZ.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71CZ.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.EE:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7EE.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71EE.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.FR:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7FR.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71FR.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.GR:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7GR.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71GR.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.ES:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7ES.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71ES.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.DE:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7DE.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71DE.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.RU:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7RU.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71RU.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.RO:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7RM.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71RM.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.TH:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7IN.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71IN.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.TR:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7TU.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71TU.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.HU:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7HU.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71HU.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.IT:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7IT.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71IT.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                case DialogForms.LanguageSelected.LT:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7LT.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71LT.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }
                // GB and any language without its own case load the EN files.
                default:
                    {
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE7EN.rcf", pue7, true))
                            pue7 = null;
                        if (!OpenFromFile(Application.StartupPath + @"\default_PUE71EN.rcf", pue71, true))
                            pue71 = null;
                        break;
                    }

            }
            // Both fields are replaced even when null, so a failed load clears any earlier
            // defaults.
            _defaultPUE7 = pue7;
            _defaultPUE71 = pue71;
        }

        /// <summary>
        /// Maps each ELanguage value to the LanguageSelected value of the same name and loads its
        /// defaults through GetDefaults.
        /// </summary>
        public void ChooseLanguage(ELanguage jezyk)
        {
            switch (jezyk)
            {
                case ELanguage.PL:
                    {
                        GetDefaults(DialogForms.LanguageSelected.PL);
                        break;
                    }
                case ELanguage.CN:
                    {
                        GetDefaults(DialogForms.LanguageSelected.CN);
                        break;
                    }
                case ELanguage.CZ:
                    {
                        GetDefaults(DialogForms.LanguageSelected.CZ);
                        break;
                    }
                case ELanguage.EE:
                    {
                        GetDefaults(DialogForms.LanguageSelected.EE);
                        break;
                    }
                case ELanguage.FR:
                    {
                        GetDefaults(DialogForms.LanguageSelected.FR);
                        break;
                    }
                case ELanguage.GR:
                    {
                        GetDefaults(DialogForms.LanguageSelected.GR);
                        break;
                    }
                case ELanguage.ES:
                    {
                        GetDefaults(DialogForms.LanguageSelected.ES);
                        break;
                    }
                case ELanguage.DE:
                    {
                        GetDefaults(DialogForms.LanguageSelected.DE);
                        break;
                    }
                case ELanguage.RU:
                    {
                        GetDefaults(DialogForms.LanguageSelected.RU);
                        break;
                    }
                case ELanguage.RO:
                    {
                        GetDefaults(DialogForms.LanguageSelected.RO);
                        break;
                    }
                case ELanguage.TH:
                    {
                        GetDefaults(DialogForms.LanguageSelected.TH);
                        break;
                    }
                case ELanguage.TR:
                    {
                        GetDefaults(DialogForms.LanguageSelected.TR);
                        break;
                    }
                case ELanguage.HU:
                    {
                        GetDefaults(DialogForms.LanguageSelected.HU);
                        break;
                    }
                case ELanguage.IT:
                    {
                        GetDefaults(DialogForms.LanguageSelected.IT);
                        break;
                    }
                case ELanguage.LT:
                    {
                        GetDefaults(DialogForms.LanguageSelected.LT);
                        break;
                    }
                default:
                    {

                        // Unlisted languages go to GB, which falls to the EN files in GetDefaults.
                        GetDefaults(DialogForms.LanguageSelected.GB);
                        break;
                    }
            }
        }

        private void lg_LanguageChanged(LanguageSelected lg)
        {
            SetLanguageButton(lg);
            // The current parameters are kept in Settings so that they can be handed on together
            // with the settings object.
            Settings.Waga = Parametry;
            // Zamknij lets a later close skip the unsent-changes dialog. saving false stops
            // SaveSettings from writing settings.xml during that shutdown.
            Zamknij = true;
            saving = false;
            dcz(this, Settings, EWindow.MainForm);
        }

        /// <summary>
        /// Funkcja ustawiajaca przycisk zmiany jezyka
        /// </summary>
        /// <param name="lg"></param>
        private void SetLanguageButton(DialogForms.LanguageSelected lg)
        {
            // Only PL keeps synchro true, so SyncManager.ini is only ever rewritten with the PL
            // language file.
            bool synchro = true;
            switch (lg)
            {
                case LanguageSelected.PL:
                    {
                        Flag_simpleButton.Text = "PL";
                        Flag_simpleButton.Image = Display.Properties.Resources.Polska_smv;
                        Settings.Jezyk = LanguageSelected.PL;
                        break;
                    }
                default:
                    {
                        // Every language except PL is shown and stored as GB with the EN flag.
                        synchro = false;
                        Flag_simpleButton.Text = "EN";
                        Flag_simpleButton.Image = Display.Properties.Resources.UK_smv;
                        Settings.Jezyk = LanguageSelected.GB;
                        break;
                    }
            }
            // Czekaj is reset after Settings.Jezyk has been updated, since the new language is set
            // first.
            Czekaj.ResetLanguage();
            // The ini file is looked up in the folder of the configured SyncManager executable.
            string pth = Path.GetDirectoryName(Settings.ManagerPath) + @"\SyncManager.ini";
            if (File.Exists(pth)) if(synchro)
                {
                    IniFile iniF = new IniFile(pth, "");
                    try
                    {
                        iniF.Load();
                        // The value becomes the language code plus ".LNG", for example "PL.LNG".
                        // Load or save errors are ignored, and the file is left as it was.
                        iniF.Sections["APPLICATION"]["LANGUAGE_FILE"] = Settings.Jezyk.ToString() + ".LNG";
                        iniF.Save();
                    }
                    catch
                    {

                    }

                }
        }
        /// <summary>
        /// Funkcja zapisujica ustawienia programu w pliku .xml
        /// </summary>
        private void SaveSettings()
        {
            // Waga is cleared before the saving check, so it is dropped even when nothing gets
            // written.
            Settings.Waga = null; // Zeby nie serializowac calego obiektu 
            if (!saving)
                return;
            try
            {
                InitialSettings cp = InitialSettings.Copy(Settings);
                // The copy is saved with an empty scale type, so the type is not restored from
                // settings.xml.
                cp.TypWagi = string.Empty;
                // The path is relative, so settings.xml is written to the current working
                // directory. Any exception is swallowed and the previous file stays.
                StreamWriter strw = new StreamWriter("settings.xml");
                XmlSerializer xmls = new XmlSerializer(typeof(InitialSettings));
                xmls.Serialize(strw, cp);
                strw.Flush();
                strw.Close();
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Funkcja szukajaca domyslnych plikow MAG.exe i SyncManager.exe
        /// oraz ustawiajaca domyslny adres połaczenia i jego parametry szyfrowania z bazą danych
        /// </summary>
        [Obsolete("Poprawić wyszukiwanie. Zaremowane bo długo łączyło się z wagą")]
        public static void SetDefaultsPathE2RSynch(bool loadlanguage = true)
        {
            // Searches start one level above the startup folder and cover all subfolders.
            string DirectoryName = Directory.GetParent(Application.StartupPath).FullName;
            if (string.IsNullOrWhiteSpace(Settings.ManagerPath) || !File.Exists(Settings.ManagerPath))
            {
                // Search runs only when no usable path is stored. Matches are sorted by
                // ProductVersion with CompareVersions, and the last one is kept. When nothing is
                // found, the old value stays.
                string[] managerName = Directory.GetFiles(DirectoryName, "*SyncManager.exe", SearchOption.AllDirectories);
                if (managerName.Length > 0)
                    Settings.ManagerPath = managerName.OrderBy(x => FileVersionInfo.GetVersionInfo(x).ProductVersion, new CompareVersions()).Last();
            }

            string mng = Path.GetDirectoryName(Settings.ManagerPath) + @"\SyncManager_.ini";

            if (string.IsNullOrWhiteSpace(Settings.E2RPath) || !File.Exists(Settings.E2RPath))
            {
                // The same search and version choice as above, for files ending in MAG.exe.
                string[] filename = Directory.GetFiles(DirectoryName, "*MAG.exe", SearchOption.AllDirectories);
                if (filename.Length > 0)
                    Settings.E2RPath = filename.OrderBy(x => FileVersionInfo.GetVersionInfo(x).ProductVersion, new CompareVersions()).Last();
            }
            if(string.IsNullOrWhiteSpace(Settings.SynchronizerAddress))
            {
                // The default synchronizer address is the loopback address, 127.0.0.1. It is
                // pushed to the connection library only when set here.
                Settings.SynchronizerAddress = System.Net.IPAddress.Loopback.ToString();
                PoloczenieLibrary.PoloczenieClass.SynchAddress = Settings.SynchronizerAddress;
            }

            if (string.IsNullOrWhiteSpace(Settings.DatabaseConnectionString))
            {
                // A default connection string is built from the synchronizer address and stored
                // encrypted in Settings. The connection library gets the decrypted text.
                Settings.DatabaseConnectionString = encrypt("Server=" + Settings.SynchronizerAddress + "\\BAZARADWAG2008R2;Database=E2R_SYSTEM;User ID=sa;Password=<database-password>;Connection Timeout=15;");
                PoloczenieLibrary.PoloczenieClass.E2Rdatabase = decrypt(Settings.DatabaseConnectionString);
            }
        }
        #endregion

        #region KeyDown
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+Y opens the password dialog.
            if (e.Control && e.Shift && e.KeyCode == Keys.Y)
            {
                Password();
            }

        }
        #endregion

        #region Timer
        private void timer1_Tick(object sender, EventArgs e)
        {
            // On each tick a lost connection resets the button to Connect, stops and hides the
            // weight panel, and clears _areParamatersAndDatabase.
            if(!PoloczenieLibrary.PoloczenieClass.Connected)
            {
                simpleButton1.Text = Translations.TransDict.Slownik.Translate("ID.MainForm.Połącz", false);
                wagaPanel1.Stop();
                WagaPanel_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                _areParamatersAndDatabase = false;
            }
            else
                simpleButton1.Text = Translations.TransDict.Slownik.Translate("ID.MainForm.Rozłącz", false);
            // The password message is shown from the timer, and PasswordMonit clears the flag so
            // it appears once.
            if (PasswordExceptionFlag)
            {
                PasswordMonit();
            }
            // The label reads Online only when the panel is started and its communicator reports
            // online.
            if (wagaPanel1.Started&&wagaPanel1.Komunikator.Online)
                labelControl1.Text = "Online:";
            else
                labelControl1.Text = "Offline:";
            // Permission slot 0 is rewritten on every tick: Production for factory connections or
            // the Production flag, otherwise Admin. The closing check in MainForm_FormClosing
            // reads this slot.
            if (PoloczenieLibrary.PoloczenieClass.Fabryczne || Production)
            {
                Permissions.SetPermissionInfo(0, Permissions.User.Production);
            }
            else
            {
                Permissions.SetPermissionInfo(0, Permissions.User.Admin);
            }
            SetStatusLabel();
        }

        #endregion

        #region Zmiana platformy wyswietlania wagi
        private void wagaPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left click moves to the next platform. If the communicator rejects that
                // number, it wraps to platform 1. Example: on platform 2 of 2, SetPlatforma(3)
                // fails and platform 1 is set.
                int nextPlatform = wagaPanel1.Platforma + 1;
                if (!wagaPanel1.Komunikator.SetPlatforma(nextPlatform))
                    wagaPanel1.Komunikator.SetPlatforma(1);
            }
        }
        #endregion

        #region Obsluga plików CFR
     
        /// <summary>
        /// Reads the whole file, parses it and shows it in the main panel. A missing file is logged
        /// and rethrown, so callers must handle FileNotFoundException. Any other error, including
        /// an empty file or a bad date, returns false.
        /// </summary>
        private bool OpenCFRFile(string path)
        {
            const bool returnValue = true;
            try
            {
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    using (var sr = new StreamReader(fs))
                    {
                        var allLines = sr.ReadToEnd();
                        List<CFRRecord> recordsList;
                        string[] columnNames;
                        PrepareCFRFile(allLines, out recordsList, out columnNames);
                        ShowCFRRecordsInGrid(recordsList, columnNames);
                        sr.Close();
                    }
                    fs.Close();
                }
            }
            catch (FileNotFoundException ex)
            {
                _logger.Error("OpenCFRFile", ex);
                throw;
            }
            catch
            {
                return false;
            }

            return returnValue;
        }


        private void ShowCFRRecordsInGrid(List<CFRRecord> list, string[] columnNames)
        {
            // Any previous content of the main panel is replaced by the grid control.
            this.MainPanel_panelControl.Controls.Clear();
            this.MainPanel_panelControl.Controls.Add(new CommonControls.CFRUserControl(list, columnNames) { Dock = DockStyle.Fill });
        }


        private void PrepareCFRFile(string allLines, out List<CFRRecord> recordsList, out string[] columnNames)
        {
            if (String.IsNullOrEmpty(allLines))
            {
                // An empty file raises ArgumentNullException, which OpenCFRFile turns into false.
                throw new ArgumentNullException();
            }
            columnNames = new string[0];
            // Lines are split on Environment.NewLine only. Capacity is one less than the line
            // count, which allows for the header line.
            var splitted = allLines.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            recordsList = new List<CFRRecord>(splitted.Length - 1);
            for (var i = 0; i < splitted.Length; i++)
            {
                // Empty lines are skipped.
                if (String.IsNullOrEmpty(splitted[i]))
                {
                }
                else
                {
                    var s = splitted[i].Split('\t');
                    // Lines with fewer than 13 tab-separated fields are skipped. Example: 12 tabs
                    // give 13 fields and a record, while 11 tabs give 12 fields and the line is
                    // dropped.
                    if (s.Length < 13)
                    {
                    }
                    else
                    {
                        // The first line becomes the column names, with all its fields kept. If
                        // the first line is empty or short, columnNames stays an empty array.
                        if (i == 0)
                        {
                            // Later lines map fields 0 to 12 in order, and extra fields are
                            // ignored. DateTime.Parse uses the current culture and throws on a bad
                            // date, which stops the whole parse.
                            columnNames = s;
                        }
                        else recordsList.Add(new CFRRecord
                        {
                            DateAndTime = DateTime.Parse(s[0]),
                            FirstTableName = s[1],
                            SecondTableName = s[2],
                            FirstOperationType = s[3],
                            SecondOperationType = s[4],
                            RecordId = s[5],
                            RecordName = s[6],
                            FirstColumnName = s[7],
                            SecondColumnName = s[8],
                            PreviousValue = s[9],
                            NewValue = s[10],
                            OperatorId = s[11],
                            User = s[12]
                        });

                        
                    }

                }
            }
        }


        #endregion

        #region Polaczenie z waga
        private void ConnectToScale()
        {
            // An empty address is created so that the dialog always has an object to edit.
            if (Settings.Adres == null)
                Settings.Adres = new PoloczenieLibrary.Adres();
            DialogForms.CommunicationForm c = new DialogForms.CommunicationForm(Settings.Adres);
            c.StartPosition = FormStartPosition.Manual;
            c.Location = new Point(Location.X + 100, Location.Y + 100);
            // The dialog's SetAdress callback returns SetConnection's result, so the dialog learns
            // whether the connection succeeded.
            c.SetAdress += (PoloczenieLibrary.Adres a) =>
            {
                return SetConnection(a);
            };
            c.ShowDialog();
        }

        public bool SetConnection(PoloczenieLibrary.Adres a)
        {
            // The current wait-form text is saved so that it can be put back before the form
            // closes.
            string stm = Czekaj.Description;
            try
            {
                if(!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                this.splashScreenManager1.SetWaitFormDescription(Translations.TransDict.Slownik.Translate("ID.Łączenie", false));
                // The wait form is closed right after Open, before the result is checked, so no
                // error dialog appears over it.
                PoloczenieLibrary.PoloczenieClass.Open(a.BuildConnectionString());
                if (this.splashScreenManager1.IsSplashFormVisible)
                {
                    this.splashScreenManager1.SetWaitFormDescription(stm);
                    this.splashScreenManager1.CloseWaitForm();
                }
                // A silent failure is turned into an exception so that it takes the same cleanup
                // path as a thrown error.
                if (!PoloczenieLibrary.PoloczenieClass.Connected)
                    throw new InvalidOperationException();
                simpleButton1.Text = Translations.TransDict.Slownik.Translate("ID.MainForm.Rozłącz", false);
                // The address is stored only after a successful connection. Adres is compared with
                // null, so it is a reference: the WeightType set below is also seen through
                // Settings.Adres.
                Settings.Adres = a;
                WagaPanelInitialize();
                a.WeightType = PoloczenieLibrary.PoloczenieClass.ScaleFamily;
                return true;
            }
            catch (PoloczenieLibrary.InvalidPasswordException)
            {
                // A rejected password closes the wait form and shows the password message. It does
                // not call PoloczenieClass.Close.
                if (this.splashScreenManager1.IsSplashFormVisible)
                {
                    this.splashScreenManager1.SetWaitFormDescription(stm);
                    this.splashScreenManager1.CloseWaitForm();
                }
                PasswordMonit();
                return false;
            }
            catch
            {
                // Any other failure closes the connection, stops and hides the weight panel, and
                // reports the error. The text differs for PityScale connections, which reach a
                // HelpDesk server instead of a scale.
                PoloczenieLibrary.PoloczenieClass.Close();
                if (this.splashScreenManager1.IsSplashFormVisible)
                {
                    this.splashScreenManager1.SetWaitFormDescription(stm);
                    this.splashScreenManager1.CloseWaitForm();
                }
                wagaPanel1.Stop();
                WagaPanel_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                MessageForm m = new MessageForm(Translations.TransDict.Slownik.Translate("ID.Błąd", false), 
                    PoloczenieLibrary.PoloczenieClass.Type == PoloczenieLibrary.TypPoloczenia.PityScale ? Translations.TransDict.Slownik.Translate("ID.MainForm.Nie można ustanowić połączenia z serwerem HelpDesk", false) : Translations.TransDict.Slownik.Translate("ID.MainForm.Nie można ustanowić połączenia z wagą", false),
                    new Dictionary<string, MessageForm.Funkcja>() { { Translations.TransDict.Slownik.Translate("ID.OK", false), null } });
                m.SetIcon(MessageForm.EIcon.Error);
                m.ShowDialog();
                return false;
            }
        }
        #endregion
    }
}
