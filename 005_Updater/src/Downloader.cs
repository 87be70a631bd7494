/*
 * Downloads one resource from an FTP or HTTP URI into a local file on a worker thread, while a
 * progress window built by NewDownloadMonit on the SyncObject's thread shows the byte counts.
 * Download fills a missing destination and checksum from LocalPath and MD5, starts
 * WebClient.DownloadFileAsync, and then blocks the caller until the volatile result leaves
 * Proccessing, showing the window modally unless Silent is set. The completion handler checks, in
 * order, for cancellation, a transfer error and an optional MD5 mismatch found through Hasher,
 * sets Result and Error, and closes the window. Closing the window also serves as the cancel path.
 * Static helpers probe a server, and texts come from the Lang dictionary.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Updater.Interfaces;
using Updater.Monits;
using taldaNia;

namespace Updater
{
  /// <summary>
  /// Klasa do pobierania plików z plików z ftp
  /// </summary>
  public class Downloader : IDownloader, ITranslatable
  {
    /// <summary>
    /// Kontrolka do synchronizacji wątków
    /// </summary>
    private Control syncObject;

    /// <summary>
    /// Kontruktor ustawiający wymagane elementy
    /// </summary>
    public Downloader(string path = "")
    {
      // Creating the handle here lets SyncObject.Invoke marshal calls to the thread that
      // constructed this Downloader, because Invoke needs a created handle.
      syncObject = new Control();
      syncObject.CreateControl();
      // The LocalPath setter turns this empty value into a new temp file path, so LocalPath is
      // never blank after construction.
      LocalPath = String.Empty;
      Uri = null;
      Silent = false;
      result = DownloadResult.Proccessing;
      slownik = new Lang(path);
      VerifyAfterDownload = true;
      // The factory reads Slownik each time it runs, so a dictionary assigned later is used by
      // every window created after that.
      NewDownloadMonit = () =>
                           {
                             return new DownloadingMonit()
                                      {
                                        Slownik = Slownik,
                                      };
                           };
    }

    /// <summary>
    /// Ścieszka lokalna
    /// </summary>
    public string LocalPath
    {
      get { return localPath; }
      set
      {
        // Null or whitespace falls back to Path.GetTempFileName, which also creates an empty file
        // at that path.
        localPath = String.IsNullOrWhiteSpace(value) ? Path.GetTempFileName() : value;
      }
    }

    /// <summary>
    /// Ścieżka do zasobu
    /// </summary>
    public string WebPath
    {
      get
      {
        // A null Uri, for example after BuildUri rejected the text, throws here and yields an
        // empty string.
        try
        {
          return Uri.AbsoluteUri;
        }
        catch
        {
          return String.Empty;
        }
      }
      set
      {
        // Malformed text leaves Uri null instead of throwing.
        Uri = BuildUri(value);
      }
    }
    
    public Uri Uri { get; set; }

    /// <summary>
    /// Volatile because worker and WebClient callback threads write it while the calling thread
    /// polls it in Download.
    /// </summary>
    private volatile DownloadResult result;
    private string localPath;

    private Func<IMonit> newDownloadMonit;
    /// <summary>
    /// Metoda tworząca okno pobierania
    /// </summary>
    public Func<IMonit> NewDownloadMonit { get { return newDownloadMonit; } set { newDownloadMonit = value; } }

    /// <summary>
    /// Czy pobierać w trybie cichym
    /// </summary>
    public bool Silent { get; set; }

    /// <summary>
    /// Kontrolka do synchronizowania wątków
    /// </summary>
    public Control SyncObject
    {
      get { return syncObject; }
      set
      {
        // A null argument is replaced by a fresh control with a created handle; a supplied control
        // is used as given.
        syncObject = value == null ? new Control() : value;
        if (value == null)
          syncObject.CreateControl();
      }
    }

    #region Func

    /// <summary>
    /// Testowanie połączenia FTP
    /// </summary>
    /// <param name="webpath">Ścieżka do zasobu</param>
    /// <param name="user">Login</param>
    /// <param name="password">Hasło</param>
    /// <param name="ex">Wyjątek</param>
    /// <returns></returns>
    public static bool ConnectToFtp(string webpath, string user, string password, out Exception ex)
    {
      ex = null;
      try
      {
        // Credentials travel as a NetworkCredential rather than inside the URI; a null Uri from
        // BuildUri throws on AbsoluteUri and is reported through ex.
        Uri newUri = BuildUri(webpath, "", "");
        FtpWebRequest req = (FtpWebRequest)WebRequest.Create(newUri.AbsoluteUri);
        req.Credentials = new NetworkCredential(user, password);
        req.UseBinary = true;
        req.UsePassive = true;
        // PWD is answered with 257 (PathnameCreated), so only that status counts as success, and
        // any other status returns false with ex left null.
        req.Method = WebRequestMethods.Ftp.PrintWorkingDirectory;
        FtpWebResponse resp = (FtpWebResponse)req.GetResponse();
        return resp.StatusCode == FtpStatusCode.PathnameCreated;
      }
      catch (Exception e)
      {
        ex = e;
        return false;
      }
    }
    /// <summary>
    /// Testowanie połączenia HTTP
    /// </summary>
    /// <param name="webpath">Ścieżka do zasobu</param>
    /// <param name="user">Login</param>
    /// <param name="password">Hasło</param>
    /// <param name="ex">Wyjątek</param>
    /// <returns></returns>
    public static bool ConnectToHttp(string webpath, string user, string password, out Exception ex)
    {
      ex = null;
      try
      {
        Uri newUri = BuildUri(webpath, "", "");
        WebRequest req = (HttpWebRequest)WebRequest.Create(newUri.AbsoluteUri);
        req.Credentials = new NetworkCredential(user, password);
        // HEAD fetches only headers; GetResponse throws WebException on error statuses, so those
        // land in the catch.
        req.Method = WebRequestMethods.Http.Head;
        HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
        return resp.StatusCode == HttpStatusCode.OK;
      }
      catch (Exception e)
      {
        ex = e;
        return false;
      }
    }

    /// <summary>
    /// Utworzenie uri
    /// </summary>
    /// <param name="value">Ścieżka do zasobu</param>
    /// <param name="user">Login</param>
    /// <param name="password">Hasło</param>
    /// <returns></returns>
    public static Uri BuildUri(string value, string user = "", string password = "")
    {
      try
      {
        UriBuilder newUri = new UriBuilder(value);
        if (!String.IsNullOrEmpty(user))
          newUri.UserName = user;
        if (!String.IsNullOrEmpty(password))
          newUri.Password = password;

        return newUri.Uri;
      }
      catch
      {
        return null;
      }
    }

    #endregion Func

    /// <summary>
    /// Wątek pobierania zasobu
    /// </summary>
    public void Download()
    {
      // With all arguments empty, the stored WebPath, LocalPath and MD5 are reused.
      Download(String.Empty, String.Empty, String.Empty);
    }

    /// <summary>
    /// Wątek pobierania zasobu
    /// </summary>
    /// <param name="source">Ścieżka do zasobu</param>
    /// <param name="dest">Folder lokalny</param>
    /// <param name="md5">Suma kontrolna zasobu</param>
    public void Download(string source, string dest, string md5)
    {
      if (!String.IsNullOrEmpty(source))
        WebPath = source;
      Download(Uri, dest, md5);
    }

    /// <summary>
    /// Wątek pobierania zasobu
    /// </summary>
    /// <param name="source">Ścieżka do zasobu</param>
    /// <param name="dest">Folder lokalny</param>
    /// <param name="md5">Suma kontrolna zasobu</param>
    public void Download(Uri source, string dest, string md5)
    {
      // Empty arguments are read from the properties and non-empty ones overwrite them, so they
      // persist for the next call.
      if (String.IsNullOrEmpty(dest))
        dest = LocalPath;
      else
        LocalPath = dest;
      if (String.IsNullOrEmpty(md5))
        md5 = MD5;
      else
        MD5 = md5;
      // Reset before the worker starts so that the ShowDialog check and the wait loop below see
      // Proccessing.
      result = DownloadResult.Proccessing;

      // The window is created through Invoke so it belongs to SyncObject's thread.
      IMonit DownloadMonit = (IMonit)SyncObject.Invoke(NewDownloadMonit);

      Thread thread = new Thread(new ThreadStart(() =>
      {

        try
        {
          using (WebClient webClient = new WebClient())
          {
            // Any close, whether from the cancel button or the completion handler, marks Canceled
            // only while the result is still Proccessing, so a final result is kept.
            DownloadMonit.FormClosed += (s, e) =>
            {
              if (result == DownloadResult.Proccessing)
                result = DownloadResult.Canceled;

              try
              {
                webClient.CancelAsync();
              }
              catch { }
            };

            webClient.DownloadProgressChanged += (s, e) =>
            {
              if (DownloadMonit != null && !DownloadMonit.IsDisposed)
              {
                DownloadMonit.Done = (int)e.BytesReceived;
                // WebClient reports -1 when the length is unknown, and the window skips the bar
                // while Total is not positive.
                DownloadMonit.Total = (int)e.TotalBytesToReceive;
              }
            };
            webClient.DownloadFileCompleted += delegate(object s, AsyncCompletedEventArgs e)
            {
              if (!Silent)
                try
                {
                  DownloadMonit.Invoke(new Action(() => DownloadMonit.MainText = Translate("Validation", "Sprawdzanie poprawności pobrania")));
                  Thread.Sleep(1000);
                }
                catch { }

              // The checks run in priority order: cancellation, then e.Error, which is stored in
              // Error by the condition itself, then the checksum. The checksum is an exact string
              // match against Hasher's lowercase hex, so an uppercase MD5 gives ChecksumError.
              if (e == null)
              {
                Error = null;
                result = DownloadResult.DownloadError;
              }
              else if (e.Cancelled)
              {
                result = DownloadResult.Canceled;
                Error = null;
              }
              else if ((Error = e.Error) != null)
              {
                result = DownloadResult.DownloadError;
              }
              else if (VerifyAfterDownload && Hasher.HashFile(LocalPath) != MD5)
              {
                result = DownloadResult.ChecksumError;
              }
              else
              {
                result = DownloadResult.OK;
              }

              try
              {
                // Closing raises FormClosed, but the result is already final, so that handler only
                // calls CancelAsync.
                DownloadMonit.Invoke(new Action(() => DownloadMonit.Close()));
              }
              catch { }
            };

            // A null source falls back to Uri; if both are null the call throws and the catch
            // below records DownloadError.
            webClient.DownloadFileAsync(source ?? Uri, LocalPath);
          }
        }
        catch (Exception ex)
        {
          // Setting a final result and closing the window releases both the ShowDialog and the
          // wait loop in the caller.
          Error = ex;
          result = DownloadResult.DownloadError;
          try
          {
            DownloadMonit.Invoke(new Action(() => DownloadMonit.Close()));
          }
          catch { }
        }
      }));
      // A background thread does not keep the process alive on exit.
      thread.IsBackground = true;
      thread.Start();

      // The dialog is skipped if the worker already finished; ShowDialog blocks until the window
      // is closed.
      if (!Silent && Result == DownloadResult.Proccessing)
        try
        {
          DownloadMonit.ShowDialog();
        }
        catch { }

      // Polls every 100 ms; in Silent mode this loop is the only wait, and it ends once a final
      // result is set.
      while (Result == DownloadResult.Proccessing)
        Thread.Sleep(100);
    }

    /// <summary>
    /// Wyjątek pojawiający się podczas pobierania
    /// </summary>
    public Exception Error { get; set; }

    /// <summary>
    /// Czy weryfikować plik po pobraniu
    /// </summary>
    public bool VerifyAfterDownload { get; set; }

    /// <summary>
    /// Wynik pobierania zasobu
    /// </summary>
    public DownloadResult Result
    {
      get { return result; }
    }

    /// <summary>
    /// Suma kontrolna zasobu
    /// </summary>
    public string MD5
    {
      get;
      set;
    }

    private OnSlownikChange usedStaticTags;
    public event OnSlownikChange SlownikChanged
    {
      add
      {
        // The add runs lock-free: it retries CompareExchange until no other thread has replaced
        // the delegate between the read and the write.
        OnSlownikChange art = usedStaticTags;
        OnSlownikChange prew;
        do
        {
          prew = art;
          OnSlownikChange next = (OnSlownikChange)Delegate.Combine(prew, value);
          art = System.Threading.Interlocked.CompareExchange(ref usedStaticTags, next, prew);
        }
        while (art != prew);
      }
      remove
      {
        OnSlownikChange art = usedStaticTags;
        OnSlownikChange prew;
        do
        {
          prew = art;
          OnSlownikChange next = (OnSlownikChange)Delegate.Remove(prew, value);
          art = System.Threading.Interlocked.CompareExchange(ref usedStaticTags, next, prew);
        }
        while (art != prew);
      }
    }

    protected Lang slownik;
    public Lang Slownik
    {
      get { return slownik; }
      set
      {
        // Null is replaced by an empty Lang, and subscribers receive the new dictionary.
        slownik = value == null ? new Lang("") : value;
        if (usedStaticTags != null)
          usedStaticTags(this, Slownik);
      }
    }

    public string Translate(string key, string def)
    {
      return Slownik.Translation(SlownikSection, key, def);
    }

    public string Translate(string key)
    {
      // The key doubles as the fallback text.
      return Translate(key, key);
    }

    public string SlownikSection { get { return "Downloader"; } }
  }

  public static class Hasher
  {
    /// <summary>
    /// Utworzenie sumy kontrolnej pliku
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    public static string HashFile(string filePath)
    {
      string hash = String.Empty;
      // Hashes the whole file contents; FileMode.Open throws if the file is missing.
      using (var fs = new FileStream(filePath, FileMode.Open))
        hash = MakeHashString(System.Security.Cryptography.MD5.Create().ComputeHash(fs));
      return hash;
    }

    private static string MakeHashString(byte[] hash)
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      //Hexadecimal (base-16) algorithm for converting to string.
      foreach (var hashByte in hash)
        sb.Append(hashByte.ToString("x2").ToLower());
      // Each byte becomes two lowercase hex digits, for example 0x0A becomes "0a", so a 16-byte
      // MD5 gives 32 characters.
      return sb.ToString();
    }
  }
}
