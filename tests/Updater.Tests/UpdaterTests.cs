/*
 * Runs the updater's jobs (Update, Download, UnZip, Backup, Restore, ShowHtml) against a temporary
 * target folder and a local HTTP server, then checks the files, backup folder, ini and log they
 * leave behind. The constructor seeds the target with a.txt and c.txt and builds a zip that
 * replaces a.txt and adds sub/b.txt. The served map holds that zip, a release page and an
 * update.ini carrying the zip's MD5. A test changes served or logSetting before calling Run,
 * because Run writes Updater.ini and the server answers from these fields. Dispose stops the
 * server and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Updater.Monits;
using Xunit;

namespace Updater.Tests
{
  /// <summary>
  /// Each job run as Program runs it: Updater("PL"), LoadSettings, Load(args, true), SyncObject, Update(false) on a
  /// background thread while this thread pumps window messages; the server is an HttpListener on 127.0.0.1.
  /// </summary>
  public class UpdaterTests : IDisposable
  {
    private readonly string dir = Path.Combine(Path.GetTempPath(), "UpdaterTests_" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Maps a request path, without its leading slash, to the bytes sent back; requests for any
    /// other path get 404.
    /// </summary>
    private readonly Dictionary<string, byte[]> served = new Dictionary<string, byte[]>();
    private HttpListener listener;
    /// <summary>
    /// Written as one line into Updater.ini by Run; a test may empty it beforehand.
    /// </summary>
    private string logSetting = "Log=All";
    private readonly byte[] zip;

    public UpdaterTests()
    {
      Directory.CreateDirectory(Target);
      File.WriteAllText(Path.Combine(Target, "a.txt"), "old-a");
      File.WriteAllText(Path.Combine(Target, "c.txt"), "keep");
      using (var file = new ZipFile())
      using (var stream = new MemoryStream())
      {
        file.AddEntry("a.txt", "new-a");
        file.AddEntry("sub/b.txt", "new-b");
        file.Save(stream);
        zip = stream.ToArray();
      }
      served["update.zip"] = zip;
      served["release.html"] = Encoding.UTF8.GetBytes("<html><body><h1>Release 1.1.0</h1><p>New files</p></body></html>");
      // The checksum is computed from the same bytes that are served, so by default the download
      // check passes.
      served["update.ini"] = Info(Md5(zip));
    }

    private string Target { get { return Path.Combine(dir, "target"); } }
    private string BackupDir { get { return Path.Combine(dir, "backup"); } }
    private string LogFile { get { return Path.Combine(dir, "updater.log"); } }

    private static byte[] Info(string md5)
    {
      return Encoding.UTF8.GetBytes("[Update]\nVersion=1.1.0\nFile=update.zip\nMD5=" + md5 + "\nHtml=release.html\n");
    }

    private static string Md5(byte[] data)
    {
      // Lower-case hex, two digits per byte, so the 16 hash bytes give a 32-character string.
      return string.Concat(MD5.Create().ComputeHash(data).Select(b => b.ToString("x2")));
    }

    private static int FreePort()
    {
      // Port 0 lets the system choose a free port; the listener is stopped at once, and
      // UpdateWithoutServerReportsIt uses the number as an address where nothing listens.
      var l = new TcpListener(IPAddress.Loopback, 0);
      l.Start();
      int port = ((IPEndPoint)l.LocalEndpoint).Port;
      l.Stop();
      return port;
    }

    private string Serve()
    {
      int port = FreePort();
      listener = new HttpListener();
      listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
      listener.Start();
      new Thread(() =>
      {
        try
        {
          // Serves one request at a time until the listener stops; once Dispose closes it,
          // GetContext throws and the empty catch ends the thread.
          while (listener.IsListening)
          {
            HttpListenerContext context = listener.GetContext();
            byte[] body;
            if (served.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out body))
            {
              context.Response.ContentLength64 = body.Length;
              context.Response.OutputStream.Write(body, 0, body.Length);
            }
            else
              context.Response.StatusCode = 404;
            context.Response.Close();
          }
        }
        catch { }
      }) { IsBackground = true }.Start();
      return "http://127.0.0.1:" + port + "/";
    }

    /// <summary>
    /// Runs the job like Program.Main; onWindow sees each open form while the job runs
    /// </summary>
    private void Run(string server, Action<Form> onWindow, params string[] args)
    {
      string ini = Path.Combine(dir, "Updater.ini");
      File.WriteAllText(ini, "[Updater]\nServer=" + server + "\nPath=" + Target + "\nBackup=" + BackupDir +
        "\nLogFile=" + LogFile + "\n" + logSetting + "\nMode=Silent\nVersion=1.0.0\n");
      // Created on this thread and given a window handle before the job starts, then handed to the
      // job as SyncObject.
      var sync = new Control();
      sync.CreateControl();
      var updater = new Updater("PL");
      updater.LoadSettings(ini);
      // Each argument is split at its first '=', so a value may itself hold '=' (LocalPath=C:\a=b
      // gives key LocalPath and value C:\a=b); a key given twice makes ToDictionary throw.
      updater.Load(args.ToDictionary(x => x.Split('=')[0], x => x.Substring(x.IndexOf('=') + 1)), true);
      updater.SyncObject = sync;
      // Update(false) runs off this thread, which stays free to pump messages for any window the
      // job opens.
      var thread = new Thread(() => updater.Update(false)) { IsBackground = true };
      thread.Start();
      DateTime end = DateTime.Now.AddSeconds(20);
      // A timer, so that it also ticks inside the modal loop of a dialog the job shows
      var timer = new System.Windows.Forms.Timer { Interval = 50 };
      timer.Tick += (s, e) =>
      {
        // ToList copies the open forms first, because closing a form changes Application.OpenForms
        // during the loop; past the 20 s end every open form is closed instead of handed to
        // onWindow.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
          if (DateTime.Now > end)
            form.Close();
          else if (onWindow != null)
            onWindow(form);
      };
      timer.Start();
      // Pumps messages every 20 ms until the job thread ends or the deadline passes; the assertion
      // after it fails the test if the thread is still alive.
      while (thread.IsAlive && DateTime.Now < end)
      {
        Application.DoEvents();
        Thread.Sleep(20);
      }
      timer.Dispose();
      Assert.False(thread.IsAlive, "the job did not end within 20 s");
    }

    private string Log { get { return File.ReadAllText(LogFile); } }

    private string Read(string folder, string file)
    {
      return File.ReadAllText(Path.Combine(folder, file));
    }

    [Fact]
    public void UpdateDownloadsChecksBacksUpAndReplacesFiles()
    {
      Run(Serve(), null, "Action=Update");
      Assert.Equal("new-a", Read(Target, "a.txt"));
      Assert.Equal("new-b", Read(Target, "sub/b.txt"));
      Assert.Equal("keep", Read(Target, "c.txt"));
      // The backup holds only the old copy of a replaced file; sub/b.txt was new, so nothing of it
      // is backed up.
      Assert.Equal("old-a", Read(BackupDir, "a.txt"));
      Assert.False(File.Exists(Path.Combine(BackupDir, "sub/b.txt")));
      // After a successful update, the ini's Version=1.0.0 has become Version=1.1.0.
      Assert.Contains("Version=1.1.0", File.ReadAllText(Path.Combine(dir, "Updater.ini")));
    }

    [Fact]
    public void UpdateWithWrongChecksumReportsItAndLeavesTarget()
    {
      served["update.ini"] = Info("00000000000000000000000000000000");
      Run(Serve(), null, "Action=Update");
      // Besides the logged checksum error, the target is unchanged and no backup folder exists, so
      // the job stopped before backing up or writing any file.
      Assert.Contains("DownloadCheckSumError", Log);
      Assert.Equal("old-a", Read(Target, "a.txt"));
      Assert.False(File.Exists(Path.Combine(Target, "sub/b.txt")));
      Assert.False(Directory.Exists(BackupDir));
    }

    [Fact]
    public void UpdateWithoutServerReportsIt()
    {
      Run("http://127.0.0.1:" + FreePort() + "/", null, "Action=Update");
      Assert.Contains("GettingInfoError", Log);
      Assert.Equal("old-a", Read(Target, "a.txt"));
    }

    [Fact]
    public void UpdateStopsWhenInstalledVersionIsCurrent()
    {
      // Version=1.1.0 is passed as an argument beside the ini's Version=1.0.0; the job logs
      // VersionOld and changes nothing.
      Run(Serve(), null, "Action=Update", "Version=1.1.0");
      Assert.Contains("VersionOld", Log);
      Assert.Equal("old-a", Read(Target, "a.txt"));
    }

    [Fact]
    public void UpdateRestoresBackupAndLogsTheErrorWhenFileCannotBeReplaced()
    {
      logSetting = ""; // the default, Log=Errors
      // A plain file named sub sits where the zip needs a folder, so writing sub/b.txt cannot
      // succeed; a.txt must be old-a afterwards, and the error-only log names Updating and
      // sub/b.txt but not RestoreDone.
      File.WriteAllText(Path.Combine(Target, "sub"), "a file where the zip has a folder");
      Run(Serve(), null, "Action=Update");
      Assert.Equal("old-a", Read(Target, "a.txt"));
      Assert.Contains("Updating", Log);
      Assert.Contains("sub/b.txt", Log);
      Assert.DoesNotContain("RestoreDone", Log);
    }

    [Fact]
    public void DownloadSavesCheckedZip()
    {
      string local = Path.Combine(dir, "dl.zip");
      Run(Serve(), null, "Action=Download", "LocalPath=" + local);
      // The saved file must match the served zip byte for byte, and the target stays as it was.
      Assert.Equal(zip, File.ReadAllBytes(local));
      Assert.Equal("old-a", Read(Target, "a.txt"));
    }

    [Fact]
    public void UnZipExtractsLocalZip()
    {
      string local = Path.Combine(dir, "local.zip");
      File.WriteAllBytes(local, zip);
      // UnZip takes the zip from LocalPath, and the test passes with the server set to port 1,
      // where this class serves nothing.
      Run("http://127.0.0.1:1/", null, "Action=UnZip", "LocalPath=" + local);
      Assert.Equal("new-a", Read(Target, "a.txt"));
      Assert.Equal("new-b", Read(Target, "sub/b.txt"));
    }

    [Fact]
    public void BackupThenRestoreBringsOldFilesBack()
    {
      Run("http://127.0.0.1:1/", null, "Action=Backup");
      Assert.Equal("old-a", Read(BackupDir, "a.txt"));
      File.WriteAllText(Path.Combine(Target, "a.txt"), "changed");
      // a.txt is changed and c.txt deleted between the two runs; both come back, so the backup
      // also covered files the update zip does not touch.
      File.Delete(Path.Combine(Target, "c.txt"));
      Run("http://127.0.0.1:1/", null, "Action=Restore");
      Assert.Equal("old-a", Read(Target, "a.txt"));
      Assert.Equal("keep", Read(Target, "c.txt"));
    }

    [Fact]
    public void ShowHtmlShowsReleaseNote()
    {
      string shown = null;
      Run(Serve(), form =>
      {
        // Acts only once the release window is visible; it reads the version label and the text
        // from textOpis if that control exists, otherwise the browser's DocumentText, then clicks
        // buttonAnuluj.
        var html = form as HtmlDescriptionShow;
        if (html == null || !html.Visible)
          return;
        Control text = html.Controls.Find("textOpis", true).FirstOrDefault();
        shown = html.labelVersion.Text + "|" + (text != null ? text.Text : html.webBrowserOpis.DocumentText);
        html.buttonAnuluj.PerformClick();
      }, "Action=ShowHtml", "Mode=Normal");
      Assert.NotNull(shown);
      Assert.Contains("1.1.0", shown.Split('|')[0]);
      Assert.Contains("Release 1.1.0", shown);
      Assert.Equal("old-a", Read(Target, "a.txt"));
    }

    public void Dispose()
    {
      if (listener != null)
        listener.Close();
      // Errors while deleting are swallowed, so cleanup never turns a passed test into a failed
      // one.
      try { Directory.Delete(dir, true); } catch { }
    }
  }
}
