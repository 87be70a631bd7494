/*
 * Runs one update task chosen by the Action setting: a full update, an update handed to a copied
 * process, download only, unzip, backup, restore, or showing the release note. Settings come first
 * from the [Updater] section of an .ini file and then from tag=value arguments, and after each
 * load the language, Action, Mode and Log are read again. A full update fetches the server's info
 * file and checks versions, then downloads and checks the zip, closes listed programs and stops a
 * service. It then backs up the target folder, unpacks the zip to a temporary folder and copies
 * the files over, restoring the backup when copying is aborted. Every stage passes through Report,
 * which logs it, keeps the last error text and posts it to the status window, while dialogs are
 * built on the window thread through SyncObject. CloseApp reads the result and text left by
 * Update, so it is called after it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
using taldaNia;
using Updater.Interfaces;
using Updater.Monits;

namespace Updater
{
  /// <summary>
  /// Aktualizator: ustawienia z pliku .ini nadpisywane argumentami tag=wartość, potem jedno z zadań EActions.
  /// Serwer (HTTP lub FTP) trzyma plik informacji (sekcja [Update]: Version, File, MD5, Html, MinVersion),
  /// paczkę zip i opis wydania.
  /// </summary>
  public class Updater : ITranslatable
  {
    /// <summary>
    /// Sekcja ustawień w pliku .ini aktualizatora
    /// </summary>
    private const string SettingsSection = "Updater";

    /// <summary>
    /// Sekcja pliku informacji na serwerze
    /// </summary>
    private const string InfoSection = "Update";

    /// <summary>
    /// Keys are matched without regard to case; later loads overwrite earlier values, and Setting
    /// treats blank values as missing.
    /// </summary>
    private readonly Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Kept from LoadSettings so a finished update can record the new Version; stays null when only
    /// arguments were loaded.
    /// </summary>
    private IniFile settingsFile;
    /// <summary>
    /// Control owned by the window thread; forms and dialogs are created through its Invoke, and
    /// OpenMonit, AskFileError and CloseApp treat null as having no window thread.
    /// </summary>
    private Control syncObject;
    /// <summary>
    /// Outcome of the current task; Backup and DownloadPackage set it to Canceled mid-task, and
    /// FailResult carries that value through.
    /// </summary>
    private EUpdateResult result = EUpdateResult.Processing;
    /// <summary>
    /// Text for the final error box: the last error or up-to-date stage with its details, a file
    /// error, or an exception message.
    /// </summary>
    private string lastText = String.Empty;

    /// <summary>
    /// Informacje o wydaniu pobrane z serwera
    /// </summary>
    private class UpdateInfo
    {
      /// <summary>
      /// Filled by GetInfo from the server's info file and used by the version checks, the download
      /// and the release note.
      /// </summary>
      public string Version, File, MD5, Html, MinVersion;
    }

    /// <summary>
    /// Loads the dictionary &lt;lang&gt;.ini and stores the language as a setting, so ApplySettings
    /// keeps this dictionary unless another language is set later.
    /// </summary>
    public Updater(string lang)
    {
      Slownik = new Lang(lang + ".ini");
      settings["Language"] = lang;
    }

    /// <summary>
    /// Kontrolka wątku okien, przez którą wątek aktualizacji tworzy i pokazuje okna
    /// </summary>
    public Control SyncObject
    {
      get { return syncObject; }
      set { syncObject = value; }
    }

    /// <summary>
    /// Zadanie do wykonania
    /// </summary>
    public EActions Action { get; private set; }

    /// <summary>
    /// Normal shows the release note and the final error box; Silent skips progress windows and
    /// dialogs and answers file errors with Abort.
    /// </summary>
    private EModes Mode { get; set; }

    /// <summary>
    /// At All every stage is logged; at Errors only failed stages are.
    /// </summary>
    private ELogs Log { get; set; }

    #region Settings

    /// <summary>
    /// Wczytanie ustawień (sekcja [Updater]) i słownika języka wskazanego w ustawieniach
    /// </summary>
    public void LoadSettings(string iniFile)
    {
      // Only keys of the [Updater] section are copied into settings, overwriting values with the
      // same key set earlier, such as the constructor's Language.
      settingsFile = new IniFile(iniFile);
      settingsFile.Load(true, iniFile);
      if (settingsFile.Sections.ContainsKey(SettingsSection))
        foreach (var pair in settingsFile.Sections[SettingsSection])
          settings[pair.Key] = pair.Value;
      // Settings are applied before the Start report, so that report already uses the file's Log
      // level and language.
      ApplySettings();
      Report(ECondition.Start, iniFile);
    }

    /// <summary>
    /// Wczytanie argumentów wywołania
    /// </summary>
    /// <param name="args">Pary tag=wartość</param>
    /// <param name="overwrite">Czy argumenty zastępują ustawienia z pliku .ini</param>
    public void Load(Dictionary<string, string> args, bool overwrite)
    {
      // The arguments are logged before they are merged, so this line follows the Log level from
      // the earlier settings.
      Report(ECondition.ArgsProcessing, String.Join(" ", args.Select(x => x.Key + "=" + x.Value)));
      // Without overwrite an argument only fills a key that is missing or blank; for example
      // Path=D:\App is ignored when the .ini already sets Path.
      foreach (var pair in args)
        if (overwrite || String.IsNullOrEmpty(Setting(pair.Key)))
          settings[pair.Key] = pair.Value;
      ApplySettings();
    }

    private void ApplySettings()
    {
      string lang = Setting("Language");
      // The dictionary is replaced only when its file name differs: Language=en swaps pl.ini for
      // en.ini, but Language=pl keeps the loaded one, so listeners are not notified again.
      if (!String.IsNullOrWhiteSpace(lang) && Path.GetFileName(Slownik.IniPath) != lang + ".ini")
        Slownik = new Lang(lang + ".ini");
      // Unknown or blank values fall back to Update, Normal and Errors.
      Action = ParseEnum(Setting("Action"), EActions.Update);
      Mode = ParseEnum(Setting("Mode"), EModes.Normal);
      Log = ParseEnum(Setting("Log"), ELogs.Errors);
    }

    /// <summary>
    /// Parsing ignores case, so action=backup selects EActions.Backup; Enum.TryParse also accepts a
    /// number, and any text it rejects gives def.
    /// </summary>
    private static T ParseEnum<T>(string value, T def) where T : struct
    {
      T parsed;
      return Enum.TryParse(value, true, out parsed) ? parsed : def;
    }

    /// <summary>
    /// Returns the trimmed value, or def when the key is absent or holds only whitespace; for
    /// example Path="  " makes TargetPath ".".
    /// </summary>
    private string Setting(string key, string def = "")
    {
      string value;
      return settings.TryGetValue(key, out value) && !String.IsNullOrWhiteSpace(value) ? value.Trim() : def;
    }

    /// <summary>Adres serwera (katalog), np. http://127.0.0.1:8000/</summary>
    private string Server { get { return Setting("Server"); } }

    /// <summary>Folder aktualizowanego programu</summary>
    private string TargetPath { get { return Setting("Path", "."); } }

    /// <summary>Folder kopii bezpieczeństwa</summary>
    private string BackupPath { get { return Setting("Backup", Path.GetFullPath(TargetPath).TrimEnd(Path.DirectorySeparatorChar) + "_backup"); } }

    /// <summary>Plik zip lokalnie: cel pobierania, źródło rozpakowania</summary>
    private string LocalPath { get { return Setting("LocalPath"); } }

    /// <summary>
    /// A relative name is resolved against the current directory when the log is appended.
    /// </summary>
    private string LogFile { get { return Setting("LogFile", "Updater.log"); } }

    #endregion Settings

    #region Translation

    /// <summary>
    /// Holds the handlers added through SlownikChanged; the Slownik setter calls them with each new
    /// dictionary.
    /// </summary>
    private OnSlownikChange usedStaticTags;
    public event OnSlownikChange SlownikChanged
    {
      add { usedStaticTags += value; }
      remove { usedStaticTags -= value; }
    }

    private Lang slownik;
    public Lang Slownik
    {
      get { return slownik; }
      set
      {
        // A null dictionary is replaced by an empty Lang, so later Translation calls still have a
        // dictionary to use.
        slownik = value == null ? new Lang("") : value;
        if (usedStaticTags != null)
          usedStaticTags(this, slownik);
      }
    }

    public string SlownikSection { get { return "Updater"; } }

    /// <summary>
    /// Teksty domyślne etapów (klucze sekcji ECondition słownika)
    /// </summary>
    private static readonly Dictionary<ECondition, string> ConditionTexts = new Dictionary<ECondition, string>
    {
      { ECondition.ArgsProcessing, "Odczyt argumentów" },
      { ECondition.Start, "Start" },
      { ECondition.SettingsWindow, "Ustawienia" },
      { ECondition.End, "Koniec" },
      { ECondition.GettingInfo, "Pobieranie informacji o aktualizacji" },
      { ECondition.InfoDownloaded, "Pobrano informacje o aktualizacji" },
      { ECondition.InfoOK, "Informacje o aktualizacji poprawne" },
      { ECondition.GettingInfoError, "Błąd pobierania informacji o aktualizacji" },
      { ECondition.VersionChecking, "Sprawdzanie wersji" },
      { ECondition.VersionIncorrect, "Niepoprawna wersja" },
      { ECondition.VersionOK, "Wersja poprawna" },
      { ECondition.VersionOld, "Zainstalowana wersja jest aktualna" },
      { ECondition.VersionException, "Błąd sprawdzania wersji" },
      { ECondition.CompatibilityChecking, "Sprawdzanie zgodności" },
      { ECondition.CompatibilityOK, "Wersje zgodne" },
      { ECondition.CompatibilityNOT, "Aktualizacja niezgodna z zainstalowaną wersją" },
      { ECondition.WorkingAppsChecking, "Zamykanie uruchomionych programów" },
      { ECondition.WorkingAppsOK, "Programy zamknięte" },
      { ECondition.UnZiping, "Rozpakowywanie" },
      { ECondition.UnZipped, "Rozpakowano" },
      { ECondition.UnZippedIncompleted, "Błąd rozpakowania" },
      { ECondition.Downloading, "Pobieranie" },
      { ECondition.DowloadError, "Błąd pobierania" },
      { ECondition.DownloadOK, "Pobrano" },
      { ECondition.DownloadCheckSumError, "Błąd sumy kontrolnej pobranego pliku" },
      { ECondition.Updating, "Aktualizacja plików" },
      { ECondition.VersionsValidating, "Sprawdzanie wersji plików" },
      { ECondition.VersionsValidationSkipped, "Pominięto sprawdzanie wersji plików" },
      { ECondition.Backuping, "Archiwizacja" },
      { ECondition.BackUpSkipped, "Pominięto archiwizację" },
      { ECondition.BackUpAbort, "Przerwano archiwizację" },
      { ECondition.BackUpDone, "Zarchiwizowano" },
      { ECondition.BackUpError, "Błąd archiwizacji" },
      { ECondition.Restoring, "Przywracanie kopii bezpieczeństwa" },
      { ECondition.RestoreDone, "Przywrócono kopię bezpieczeństwa" },
      { ECondition.RestoreIncompleted, "Nie przywrócono całej kopii bezpieczeństwa" },
      { ECondition.RunningAfter, "Uruchamianie programu" },
      { ECondition.RunsDownloadedUpdater, "Uruchamianie aktualizacji w nowym procesie" },
      { ECondition.DownloaderUnpacking, "Rozpakowywanie" },
      { ECondition.Cancelled, "Anulowano" },
      { ECondition.SynchronizerStopping, "Zatrzymywanie synchronizatora" },
      { ECondition.SynchronizerStopped, "Zatrzymano synchronizator" },
      { ECondition.SynchronizerServiceUninstalling, "Odinstalowywanie synchronizatora" },
      { ECondition.SynchronizerServiceUninstalled, "Odinstalowano synchronizator" },
      { ECondition.SynchronizerStoppingFailure, "Nie zatrzymano synchronizatora" },
      { ECondition.SynchronizerServiceUninstallingFailure, "Nie odinstalowano synchronizatora" },
      { ECondition.SynchronizerInstalling, "Uruchamianie synchronizatora" },
      { ECondition.SynchronizerInstalled, "Uruchomiono synchronizator" },
      { ECondition.SynchronizerInstallingError, "Nie uruchomiono synchronizatora" },
    };

    /// <summary>
    /// Teksty domyślne wyników (klucze sekcji EUpdateResult słownika), w kolejności EUpdateResult
    /// </summary>
    private static readonly string[] ResultTexts =
    {
      "Zakończono poprawnie", "W toku", "Błąd rozpakowania", "Błąd aktualizacji pliku", "Nieoczekiwany błąd", "Anulowano"
    };

    /// <summary>
    /// Stages that Report counts as errors: they are logged at level Errors, and their text becomes
    /// lastText.
    /// </summary>
    private static readonly ECondition[] Errors =
    {
      ECondition.GettingInfoError, ECondition.VersionIncorrect, ECondition.VersionException, ECondition.CompatibilityNOT,
      ECondition.UnZippedIncompleted, ECondition.DowloadError, ECondition.DownloadCheckSumError, ECondition.BackUpAbort,
      ECondition.BackUpError, ECondition.RestoreIncompleted, ECondition.Cancelled, ECondition.SynchronizerStoppingFailure,
      ECondition.SynchronizerServiceUninstallingFailure, ECondition.SynchronizerInstallingError
    };

    #endregion Translation

    /// <summary>
    /// Zgłoszenie etapu: dziennik i okno stanu
    /// </summary>
    /// <param name="failed">Błąd etapu, który sam w sobie nie jest błędem (np. pliku przy podmianie)</param>
    private void Report(ECondition condition, string details = "", bool failed = false)
    {
      // The stage name is the key in section ECondition, and the default comes from
      // ConditionTexts; every reported stage needs an entry there, because the dictionary indexer
      // throws for a missing key.
      string text = Slownik.Translation("ECondition", condition.ToString(), ConditionTexts[condition]);
      bool error = failed || Errors.Contains(condition);
      // VersionOld also sets lastText although it is not an error; details are appended after a
      // colon, for example "text: timeout".
      if (error || condition == ECondition.VersionOld)
        lastText = text + (String.IsNullOrEmpty(details) ? "" : ": " + details);
      // Any other Log value writes nothing, and a failed log write is swallowed so that logging
      // cannot stop the task.
      if (Log == ELogs.All || (Log == ELogs.Errors && error))
        try
        {
          File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + condition + ": " + text +
            (String.IsNullOrEmpty(details) ? "" : " (" + details + ")") + Environment.NewLine);
        }
        catch { }
      // The window is read from Program.StatusWindow on each call; nothing is posted until its
      // handle exists, and BeginInvoke does not wait for the update to be drawn.
      ProgressWindow window = Program.StatusWindow;
      if (window != null && !window.IsDisposed && window.IsHandleCreated)
        try
        {
          // Only the End stage marks the bar as finished.
          window.BeginInvoke(new System.Action(() => window.ShowCondition(
            this.Translate("Caption", "Aktualizacja"), text, details, condition == ECondition.End)));
        }
        catch { }
    }

    /// <summary>
    /// Wykonanie zadania
    /// </summary>
    /// <param name="force">Czy aktualizować także, gdy zainstalowana wersja nie jest starsza</param>
    public void Update(bool force)
    {
      // Reset so that FailResult does not pick up a Canceled state left over from an earlier call.
      result = EUpdateResult.Processing;
      try
      {
        // Each branch turns its step's outcome into a result; any uncaught exception becomes
        // UnrecognizedError, with its message as lastText.
        switch (Action)
        {
          case EActions.Update:
            result = RunUpdate(force, false);
            break;
          case EActions.UpdateAllAlone:
            result = RunUpdate(force, true);
            break;
          case EActions.Download:
            {
              UpdateInfo info = GetInfo();
              // The zip is kept at LocalPath; when LocalPath is blank, the downloader keeps its
              // own LocalPath.
              result = info != null && DownloadPackage(info, LocalPath) != null ? EUpdateResult.OK : FailResult();
              break;
            }
          case EActions.UnZip:
            // UnZip and Restore work only on the configured folders and fetch nothing from the
            // server.
            result = UnZip(LocalPath, TargetPath) ? EUpdateResult.OK : EUpdateResult.ExtractingError;
            break;
          case EActions.Backup:
            result = Backup(TargetPath, BackupPath) == ECondition.BackUpDone ? EUpdateResult.OK : FailResult();
            break;
          case EActions.Restore:
            result = Restore(BackupPath, TargetPath) ? EUpdateResult.OK : EUpdateResult.UnrecognizedError;
            break;
          case EActions.ShowHtml:
            {
              UpdateInfo info = GetInfo();
              // ShowHtml shows the note with only a Close button, and the dialog's answer is not
              // checked.
              result = info != null && ShowDescription(info, false) != null ? EUpdateResult.OK : EUpdateResult.UnrecognizedError;
              break;
            }
        }
      }
      catch (Exception ex)
      {
        lastText = ex.Message;
        result = EUpdateResult.UnrecognizedError;
      }
      // The result is translated by name in section EUpdateResult, with ResultTexts indexed by the
      // enum value; reporting End also fills the status bar.
      Report(ECondition.End, Slownik.Translation("EUpdateResult", result.ToString(), ResultTexts[(int)result]));
    }

    /// <summary>
    /// Keeps Canceled when an earlier step set it (a closed backup window or a canceled download);
    /// otherwise the result is a generic failure.
    /// </summary>
    private EUpdateResult FailResult()
    {
      return result == EUpdateResult.Canceled ? EUpdateResult.Canceled : EUpdateResult.UnrecognizedError;
    }

    /// <summary>
    /// Sprawdzenie, pobranie, archiwizacja, rozpakowanie i podmiana plików
    /// </summary>
    /// <param name="force">Aktualizacja mimo aktualnej wersji</param>
    /// <param name="allAlone">Po pobraniu reszta w nowym procesie</param>
    private EUpdateResult RunUpdate(bool force, bool allAlone)
    {
      string zip;
      UpdateInfo info = null;
      // Alone=1 marks the copy started by RunAlone: it skips the server info, the version checks
      // and the download, and uses the zip passed in LocalPath.
      if (Setting("Alone") == "1")
        zip = LocalPath; // proces uruchomiony przez UpdateAllAlone: paczka już pobrana
      else
      {
        info = GetInfo();
        // A missing info file or a failed version or compatibility check ends as
        // UnrecognizedError.
        if (info == null || !CheckVersion(info, force, out bool old))
          return EUpdateResult.UnrecognizedError;
        // An installed version that is already current still ends as OK.
        if (old)
          return EUpdateResult.OK;
        // In Normal mode a release note, when one is named, must be confirmed; if the note cannot
        // be fetched, ShowDescription returns null and the update goes on.
        if (Mode == EModes.Normal && !String.IsNullOrEmpty(info.Html))
        {
          DialogResult? answer = ShowDescription(info, true);
          if (answer == DialogResult.Cancel)
          {
            Report(ECondition.Cancelled);
            return EUpdateResult.Canceled;
          }
        }
        zip = DownloadPackage(info, LocalPath);
        if (zip == null)
          return FailResult();
        // UpdateAllAlone stops here and hands the zip to a copied process, which can also replace
        // files next to this program.
        if (allAlone)
          return RunAlone(zip, info);
      }

      // Programs are closed and the service is stopped before any copying, so their files are not
      // held open during backup and replacement.
      CloseWorkingApps();
      SynchronizerState synchronizer = StopSynchronizer();
      // Files are unpacked to a fresh temporary folder rather than into the target, so a broken
      // zip leaves the installed program untouched.
      string unpacked = Path.Combine(Path.GetTempPath(), "Updater_" + Guid.NewGuid().ToString("N"));
      try
      {
        ECondition backup = Backup(TargetPath, BackupPath);
        // A skipped backup (the target folder does not exist) lets the update go on; a failed or
        // aborted backup stops it.
        if (backup == ECondition.BackUpError || backup == ECondition.BackUpAbort)
          return FailResult();
        if (!UnZip(zip, unpacked))
          return EUpdateResult.ExtractingError;
        if (!ReplaceFiles(unpacked, TargetPath))
        {
          // The backup is restored only if one was made in this run; after BackUpSkipped an older
          // backup folder is not used.
          if (backup == ECondition.BackUpDone)
            Restore(BackupPath, TargetPath);
          return EUpdateResult.UpdatingFileError;
        }
        // The new version comes from the info file or, in the Alone copy, from the NewVersion
        // argument, and is passed to settingsFile.Add under [Updater] as Version.
        string version = info != null ? info.Version : Setting("NewVersion");
        if (settingsFile != null && !String.IsNullOrEmpty(version))
          settingsFile.Add(SettingsSection, "Version", version);
        return EUpdateResult.OK;
      }
      finally
      {
        // Runs after every return above: it restarts the service only if it was running before,
        // removes the temporary folder, and deletes the zip unless it is kept at LocalPath.
        StartSynchronizer(synchronizer);
        try { Directory.Delete(unpacked, true); } catch { }
        if (String.IsNullOrEmpty(LocalPath))
          try { File.Delete(zip); } catch { }
      }
    }

    #region Info and download

    private Uri ServerUri(string file)
    {
      string server = Server;
      if (!server.EndsWith("/"))
        server += "/";
      return new Uri(new Uri(server), file);
    }

    /// <summary>
    /// Each download gets a new Downloader that shares the dictionary and window thread, and is
    /// Silent only in Silent mode.
    /// </summary>
    private Downloader NewDownloader()
    {
      return new Downloader(Slownik.IniPath) { Slownik = Slownik, SyncObject = SyncObject, Silent = Mode == EModes.Silent };
    }

    /// <summary>
    /// Pobranie pliku z serwera bez sprawdzania sumy; null przy błędzie
    /// </summary>
    private string DownloadText(string file, out Exception error)
    {
      Downloader downloader = NewDownloader();
      // Text files are fetched silently and without a checksum; the downloaded file is read and
      // then deleted, whether or not the read succeeds.
      downloader.Silent = true;
      downloader.VerifyAfterDownload = false;
      downloader.WebPath = ServerUri(file).AbsoluteUri;
      downloader.Download();
      error = downloader.Error;
      try
      {
        return downloader.Result == DownloadResult.OK ? File.ReadAllText(downloader.LocalPath) : null;
      }
      finally
      {
        try { File.Delete(downloader.LocalPath); } catch { }
      }
    }

    private UpdateInfo GetInfo()
    {
      string file = Setting("Info", "update.ini");
      Report(ECondition.GettingInfo, Server + file);
      string text;
      Exception error;
      try
      {
        // An exception here ends the same way as a failed download, reported as GettingInfoError.
        text = DownloadText(file, out error);
      }
      catch (Exception ex)
      {
        text = null;
        error = ex;
      }
      if (text == null)
      {
        Report(ECondition.GettingInfoError, error != null ? error.Message : Server + file);
        return null;
      }
      Report(ECondition.InfoDownloaded, file);
      // The text is written to a temporary file because IniFile loads from a path; the file is
      // deleted right after loading, even if loading throws.
      string temp = Path.GetTempFileName();
      var ini = new IniFile(temp);
      try
      {
        File.WriteAllText(temp, text);
        ini.Load(true, temp);
      }
      finally
      {
        File.Delete(temp);
      }
      // MD5 is trimmed and lowercased, so the value written in the info file may use any case.
      var info = new UpdateInfo
      {
        Version = ini.Value(InfoSection, "Version"),
        File = ini.Value(InfoSection, "File"),
        MD5 = ini.Value(InfoSection, "MD5").Trim().ToLower(),
        Html = ini.Value(InfoSection, "Html"),
        MinVersion = ini.Value(InfoSection, "MinVersion"),
      };
      // Only File is required at this point; Version is checked later, in CheckVersion.
      if (String.IsNullOrWhiteSpace(info.File))
      {
        Report(ECondition.GettingInfoError, "File");
        return null;
      }
      Report(ECondition.InfoOK, info.File + " " + info.Version);
      return info;
    }

    /// <summary>
    /// Porównanie wersji wydania z zainstalowaną (ustawienie Version) i z wymaganą MinVersion
    /// </summary>
    /// <param name="old">Zainstalowana wersja nie jest starsza</param>
    /// <returns>Czy można aktualizować</returns>
    private bool CheckVersion(UpdateInfo info, bool force, out bool old)
    {
      old = false;
      Report(ECondition.VersionChecking, info.Version);
      // installed stays null when there is no Version setting, which lets any release install and
      // skips the MinVersion check.
      Version release, installed = null;
      try
      {
        // A bad release version is rejected by TryParse; a bad installed Version makes the Version
        // constructor throw, which ends in VersionException.
        if (!Version.TryParse(info.Version, out release))
        {
          Report(ECondition.VersionIncorrect, info.Version);
          return false;
        }
        if (!String.IsNullOrEmpty(Setting("Version")))
          installed = new Version(Setting("Version"));
      }
      catch (Exception ex)
      {
        Report(ECondition.VersionException, ex.Message);
        return false;
      }
      // For example, installed 1.2.0 and release 1.2.0 counts as old unless force is set;
      // returning true with old set makes RunUpdate finish as OK.
      if (installed != null && release <= installed && !force)
      {
        Report(ECondition.VersionOld, installed + " >= " + release);
        old = true;
        return true;
      }
      Report(ECondition.VersionOK, (installed == null ? "-" : installed.ToString()) + " -> " + release);

      Report(ECondition.CompatibilityChecking, info.MinVersion);
      Version min;
      // A MinVersion that is missing or not a version skips this check; installed 1.0 with
      // MinVersion 1.5 is refused.
      if (installed != null && Version.TryParse(info.MinVersion, out min) && installed < min)
      {
        Report(ECondition.CompatibilityNOT, installed + " < " + min);
        return false;
      }
      Report(ECondition.CompatibilityOK);
      return true;
    }

    /// <summary>
    /// Pobranie paczki ze sprawdzeniem MD5; zwraca ścieżkę lokalną albo null
    /// </summary>
    private string DownloadPackage(UpdateInfo info, string localPath)
    {
      Downloader downloader = NewDownloader();
      downloader.WebPath = ServerUri(info.File).AbsoluteUri;
      if (!String.IsNullOrEmpty(localPath))
        downloader.LocalPath = localPath;
      downloader.MD5 = info.MD5;
      // Verify=0 turns the MD5 check off; any other value, or none, keeps it on.
      downloader.VerifyAfterDownload = Setting("Verify", "1") != "0";
      Report(ECondition.Downloading, downloader.WebPath);
      downloader.Download();
      // Only OK returns a path; every other result deletes the local file and returns null, and
      // Canceled also sets result so that FailResult keeps it.
      switch (downloader.Result)
      {
        case DownloadResult.OK:
          Report(ECondition.DownloadOK, downloader.LocalPath);
          return downloader.LocalPath;
        case DownloadResult.ChecksumError:
          Report(ECondition.DownloadCheckSumError, info.MD5);
          break;
        case DownloadResult.Canceled:
          Report(ECondition.Cancelled);
          result = EUpdateResult.Canceled;
          break;
        default:
          Report(ECondition.DowloadError, downloader.Error != null ? downloader.Error.Message : downloader.WebPath);
          break;
      }
      try { File.Delete(downloader.LocalPath); } catch { }
      return null;
    }

    /// <summary>
    /// Pokazuje opis wydania; null gdy nie udało się go pobrać lub pokazać
    /// </summary>
    /// <param name="ask">Czy pytać o aktualizację (przycisk Aktualizuj)</param>
    private DialogResult? ShowDescription(UpdateInfo info, bool ask)
    {
      string html = null;
      Exception error = null;
      // An empty Html name is reported in the same way as a failed fetch.
      if (!String.IsNullOrEmpty(info.Html))
        html = DownloadText(info.Html, out error);
      if (html == null)
      {
        Report(ECondition.GettingInfoError, error != null ? error.Message : "Html");
        return null;
      }
      // The form is built and shown on the window thread through Invoke, which blocks this thread
      // until the dialog closes and then returns its DialogResult.
      return (DialogResult)SyncObject.Invoke(new Func<DialogResult>(() =>
      {
        using (var form = new HtmlDescriptionShow(Slownik))
        {
          form.Text = this.Translate("Description", "Opis aktualizacji");
          form.labelVersion.Text = this.Translate("Version", "Wersja") + " " + info.Version;
          form.buttonAnuluj.Text = this.Translate(ask ? "Cancel" : "Close", ask ? "Anuluj" : "Zamknij");
          form.buttonAktualizuj.Text = this.Translate("UpdateButton", "Aktualizuj");
          form.buttonAktualizuj.Visible = ask;
          form.webBrowserOpis.DocumentText = html;
          // The Mono.Runtime type exists only under Mono, so this check detects that runtime.
          if (Type.GetType("Mono.Runtime") != null)
          {
            // Mono's WebBrowser has no engine to draw the page: the note is shown as plain text
            form.webBrowserOpis.Visible = false;
            var text = new TextBox { Name = "textOpis", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            // Tags that end a line (br, closing p, headings, li, tr, div) become new lines, other
            // tags are removed and entities decoded; <p>A&amp;B</p> becomes A&B.
            text.Text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, @"<(br|/p|/h\d|/li|/tr|/div)[^>]*>", Environment.NewLine, RegexOptions.IgnoreCase), "<[^>]*>", "")).Trim();
            form.Controls.Add(text);
            text.BringToFront();
          }
          return form.ShowDialog();
        }
      }));
    }

    /// <summary>
    /// Uruchamia kopię aktualizatora z folderu tymczasowego (w tym samym folderze bieżącym, więc z tym samym
    /// plikiem .ini), która aktualizuje pobraną paczką także folder samego aktualizatora
    /// </summary>
    private EUpdateResult RunAlone(string zip, UpdateInfo info)
    {
      // All .dll and .exe files beside the running exe are copied to a new temporary folder, so
      // the copy runs from files outside the folders it replaces.
      string folder = Path.Combine(Path.GetTempPath(), "Updater_" + Guid.NewGuid().ToString("N"));
      string exe = Assembly.GetEntryAssembly().Location;
      Directory.CreateDirectory(folder);
      foreach (string file in Directory.GetFiles(Path.GetDirectoryName(exe)).Where(x => x.EndsWith(".dll") || x.EndsWith(".exe")))
        File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
      // The copy receives every current setting as a quoted tag=value argument, with Action forced
      // to Update, Alone=1, the zip path and the new version.
      var args = new Dictionary<string, string>(settings, StringComparer.OrdinalIgnoreCase);
      args["Action"] = EActions.Update.ToString();
      args["Alone"] = "1";
      args["LocalPath"] = zip;
      args["NewVersion"] = info.Version;
      Report(ECondition.RunsDownloadedUpdater, folder);
      // The child process is not awaited; this run returns OK as soon as the child has started.
      Process.Start(new ProcessStartInfo(Path.Combine(folder, Path.GetFileName(exe)),
        String.Join(" ", args.Select(x => "\"" + x.Key + "=" + x.Value + "\"")))
      { WorkingDirectory = Environment.CurrentDirectory, UseShellExecute = false });
      return EUpdateResult.OK;
    }

    #endregion Info and download

    #region Apps and synchronizer

    /// <summary>
    /// Zamyka programy z ustawienia Apps (nazwy procesów po przecinku)
    /// </summary>
    private void CloseWorkingApps()
    {
      // Names may be split by commas or semicolons and may carry an extension, so "App.exe; Tool"
      // looks for processes App and Tool.
      string apps = Setting("Apps");
      Report(ECondition.WorkingAppsChecking, apps);
      foreach (string name in apps.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
        foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(name.Trim())))
          try
          {
            // Each process first gets a close request and is killed if it has not exited within 5
            // seconds; errors, such as a process that has already ended, are ignored.
            process.CloseMainWindow();
            if (!process.WaitForExit(5000))
            {
              process.Kill();
              process.WaitForExit(5000);
            }
          }
          catch { }
      Report(ECondition.WorkingAppsOK);
    }

    /// <summary>
    /// Zatrzymuje usługę synchronizatora (ustawienie Synchronizer); jej brak lub błąd nie przerywa aktualizacji
    /// </summary>
    /// <returns>Stan usługi przed aktualizacją</returns>
    private SynchronizerState StopSynchronizer()
    {
      // With no Synchronizer setting nothing is stopped, and the update goes on.
      string name = Setting("Synchronizer");
      if (String.IsNullOrEmpty(name))
        return SynchronizerState.UNINSTALLED;
      try
      {
        // Only WORKING, meaning this method stopped a running service, leads to a restart; any
        // failure, such as a missing service, is reported and gives UNKNOWN, so no restart
        // follows.
        using (var service = new ServiceController(name))
        {
          if (service.Status == ServiceControllerStatus.Stopped)
            return SynchronizerState.STOPPED;
          Report(ECondition.SynchronizerStopping, name);
          service.Stop();
          service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
          Report(ECondition.SynchronizerStopped, name);
          return SynchronizerState.WORKING;
        }
      }
      catch (Exception ex)
      {
        Report(ECondition.SynchronizerStoppingFailure, name + ": " + ex.Message);
        return SynchronizerState.UNKNOWN;
      }
    }

    /// <summary>
    /// Ponowne uruchomienie synchronizatora, jeśli działał przed aktualizacją
    /// </summary>
    private void StartSynchronizer(SynchronizerState state)
    {
      // The service is started again only if it was running before the update, whatever the
      // update's result.
      if (state != SynchronizerState.WORKING)
        return;
      string name = Setting("Synchronizer");
      Report(ECondition.SynchronizerInstalling, name);
      try
      {
        using (var service = new ServiceController(name))
        {
          service.Start();
          service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
        }
        Report(ECondition.SynchronizerInstalled, name);
      }
      catch (Exception ex)
      {
        Report(ECondition.SynchronizerInstallingError, name + ": " + ex.Message);
      }
    }

    #endregion Apps and synchronizer

    #region Files

    /// <summary>
    /// Tworzy okno postępu w wątku okien i pokazuje je (poza trybem cichym)
    /// </summary>
    private IMonit OpenMonit(Func<IMonit> create)
    {
      // Returns null in Silent mode, when there is no window thread, or when the window cannot be
      // created; callers then skip progress updates.
      if (Mode == EModes.Silent || SyncObject == null)
        return null;
      try
      {
        // The window is created by one Invoke and shown by a second one, both on the window
        // thread.
        IMonit monit = (IMonit)SyncObject.Invoke(create);
        SyncObject.Invoke(new System.Action(() => monit.Show()));
        return monit;
      }
      catch
      {
        return null;
      }
    }

    private void CloseMonit(IMonit monit)
    {
      // Closing goes through the window thread, and errors are ignored so that cleanup cannot hide
      // the step's result.
      if (monit != null && !monit.IsDisposed)
        try { SyncObject.Invoke(new System.Action(() => monit.Close())); } catch { }
    }

    /// <summary>
    /// Returns paths relative to folder, so C:\App\bin\a.dll under C:\App becomes bin\a.dll and can
    /// be joined to the backup or target folder.
    /// </summary>
    private static string[] FilesIn(string folder)
    {
      return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
        .Select(x => x.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar)).ToArray();
    }

    /// <summary>
    /// Creates the parent folder first and overwrites any existing file.
    /// </summary>
    private static void CopyFile(string from, string to)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(to));
      File.Copy(from, to, true);
    }

    /// <summary>
    /// Kopia bezpieczeństwa: folder backup staje się kopią folderu target
    /// </summary>
    private ECondition Backup(string target, string backup)
    {
      target = Path.GetFullPath(target);
      backup = Path.GetFullPath(backup);
      // A missing target folder means there is nothing to back up, which RunUpdate does not treat
      // as a failure.
      if (!Directory.Exists(target))
      {
        Report(ECondition.BackUpSkipped, target);
        return ECondition.BackUpSkipped;
      }
      Report(ECondition.Backuping, target + " -> " + backup);
      string[] files = FilesIn(target);
      bool closed = false;
      // Closing the progress window sets closed; the loop checks it before each file and turns it
      // into BackUpAbort with a Canceled result.
      IMonit monit = OpenMonit(() => new ProgressBackupMonit(Slownik.IniPath) { Slownik = Slownik });
      if (monit != null)
      {
        monit.Total = files.Length;
        monit.FormClosed += (s, e) => closed = true;
      }
      try
      {
        // The old backup is deleted first, so the backup holds only this run's files; an abort or
        // error midway leaves it partly filled.
        if (Directory.Exists(backup))
          Directory.Delete(backup, true);
        for (int i = 0; i < files.Length; i++)
        {
          if (closed)
          {
            Report(ECondition.BackUpAbort, backup);
            result = EUpdateResult.Canceled;
            return ECondition.BackUpAbort;
          }
          CopyFile(Path.Combine(target, files[i]), Path.Combine(backup, files[i]));
          if (monit != null)
            monit.Done = i + 1;
        }
        // Makes sure the backup folder exists even when the target folder holds no files.
        Directory.CreateDirectory(backup);
      }
      catch (Exception ex)
      {
        Report(ECondition.BackUpError, ex.Message);
        return ECondition.BackUpError;
      }
      finally
      {
        CloseMonit(monit);
      }
      // The details give the number of files copied.
      Report(ECondition.BackUpDone, files.Length.ToString());
      return ECondition.BackUpDone;
    }

    /// <summary>
    /// Przywrócenie plików z kopii bezpieczeństwa
    /// </summary>
    private bool Restore(string backup, string target)
    {
      Report(ECondition.Restoring, backup + " -> " + target);
      if (!Directory.Exists(backup))
      {
        Report(ECondition.RestoreIncompleted, backup);
        return false;
      }
      // Restore copies over the target but deletes nothing, so files added by the update remain;
      // each failed copy is counted, and any failure gives RestoreIncompleted with that count.
      int failed = 0;
      foreach (string file in FilesIn(backup))
        try
        {
          CopyFile(Path.Combine(backup, file), Path.Combine(target, file));
        }
        catch
        {
          failed++;
        }
      if (failed > 0)
      {
        Report(ECondition.RestoreIncompleted, failed.ToString());
        return false;
      }
      Report(ECondition.RestoreDone);
      return true;
    }

    /// <summary>
    /// Rozpakowanie pliku zip do folderu
    /// </summary>
    private bool UnZip(string zip, string folder)
    {
      Report(ECondition.UnZiping, zip + " -> " + folder);
      try
      {
        Directory.CreateDirectory(folder);
        // Files already in the folder are overwritten without asking; any read or write error
        // fails the whole unpack.
        using (ZipFile file = ZipFile.Read(zip))
          file.ExtractAll(folder, ExtractExistingFileAction.OverwriteSilently);
      }
      catch (Exception ex)
      {
        Report(ECondition.UnZippedIncompleted, ex.Message);
        return false;
      }
      Report(ECondition.UnZipped, folder);
      return true;
    }

    /// <summary>
    /// Podmiana plików folderu target plikami rozpakowanej paczki; przy błędzie pyta (IFileUpdateErrorMonit),
    /// w trybie cichym przerywa
    /// </summary>
    /// <returns>Czy aktualizacja nie została przerwana</returns>
    private bool ReplaceFiles(string source, string target)
    {
      string[] files = FilesIn(source);
      Report(ECondition.Updating, files.Length.ToString());
      IMonit monit = OpenMonit(() => new UpdatingMonit(Slownik.IniPath) { Slownik = Slownik, Total = files.Length });
      // Once Ignore all is chosen, later failing files are skipped without asking.
      bool ignoreAll = false;
      try
      {
        for (int i = 0; i < files.Length; i++)
        {
          // Retry copies the same file again; Ignore or Yes moves on to the next file; any other
          // answer, such as Abort or a dialog closed with Cancel, stops with false.
          while (true)
          {
            try
            {
              CopyFile(Path.Combine(source, files[i]), Path.Combine(target, files[i]));
              break;
            }
            catch (Exception ex)
            {
              if (ignoreAll)
                break;
              DialogResult answer = AskFileError(files[i], ex);
              if (answer == DialogResult.Retry)
                continue;
              if (answer == DialogResult.Yes)
                ignoreAll = true;
              else if (answer != DialogResult.Ignore)
                return false;
              break;
            }
          }
          // The progress counter advances for skipped files as well as copied ones.
          if (monit != null)
            monit.Done = i + 1;
        }
        return true;
      }
      finally
      {
        CloseMonit(monit);
      }
    }

    private DialogResult AskFileError(string file, Exception error)
    {
      // The failure is logged as an error under the Updating stage, and its message replaces
      // lastText for the closing box.
      Report(ECondition.Updating, file + ": " + error.Message, true);
      string message = this.Translate("FileError", "Nie można zaktualizować pliku") + " " + file;
      lastText = message + ": " + error.Message;
      // Without a dialog the answer is Abort, so in Silent mode the first failing file stops the
      // update and leads to a restore.
      if (Mode == EModes.Silent || SyncObject == null)
        return DialogResult.Abort;
      return (DialogResult)SyncObject.Invoke(new Func<DialogResult>(() =>
      {
        using (var form = new FileUpdateErrorMonit(Slownik))
        {
          IFileUpdateErrorMonit monit = form;
          monit.MainText = message;
          monit.ErrorText = error.Message;
          return monit.ShowDialog();
        }
      }));
    }

    #endregion Files

    /// <summary>
    /// Koniec pracy: uruchomienie programu po aktualizacji (ustawienie RunAfter) i zamknięcie aktualizatora
    /// </summary>
    /// <param name="runAfter">Czy uruchomić program po udanej aktualizacji</param>
    public void CloseApp(bool runAfter)
    {
      string program = Setting("RunAfter");
      // The program is started only after an OK result, with the target folder as its working
      // folder.
      if (runAfter && result == EUpdateResult.OK && !String.IsNullOrEmpty(program))
      {
        Report(ECondition.RunningAfter, program);
        try
        {
          // UseShellExecute is false, so RunAfter has to name an executable rather than a
          // document.
          Process.Start(new ProcessStartInfo(program) { WorkingDirectory = Path.GetFullPath(TargetPath), UseShellExecute = false });
        }
        catch (Exception ex)
        {
          Report(ECondition.RunningAfter, ex.Message);
        }
      }
      // The exit code is the numeric value of EUpdateResult.
      Environment.ExitCode = (int)result;
      if (SyncObject == null)
        return;
      // In Normal mode a failed run shows lastText in an error box before the message loop ends;
      // Invoke waits until the box is closed.
      SyncObject.Invoke(new System.Action(() =>
      {
        if (Mode == EModes.Normal && result != EUpdateResult.OK)
          MessageBox.Show(lastText, this.Translate("Caption", "Aktualizacja"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        Application.Exit();
      }));
    }
  }
}
