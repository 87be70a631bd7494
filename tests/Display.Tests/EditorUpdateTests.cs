/*
 * Builds a folder holding an old file, zips a replacement, and serves that zip and an update
 * description (version, file name, MD5) from a local HTTP listener. It then writes the editor's
 * settings, an update schedule with its flags set and an Updater.ini pointing at the listener and
 * folder. It starts the editor through EditorStartTests.RunUntilWindow and checks that the main
 * window appeared and the file was replaced.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Ionic.Zip;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The editor started as its users start it, with the schedule's update flag set
    /// (UpdateShedule.xml) and the updater's Updater.ini in the working folder: the updater (005)
    /// runs against a local HTTP server and replaces the file, and the main window opens after it.
    /// </summary>
    public class EditorUpdateTests
    {
        [Fact]
        public void UpdateFlagRunsTheUpdaterThenTheWindowOpens()
        {
            // A fresh folder per run, so files from another run are never picked up.
            var dir = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            var target = Path.Combine(dir, "target");
            Directory.CreateDirectory(target);
            // The file the update must overwrite; the assertion at the end expects "new" in place
            // of "old".
            File.WriteAllText(Path.Combine(target, "a.txt"), "old");
            byte[] zip;
            using (var file = new ZipFile())
            using (var stream = new MemoryStream())
            {
                file.AddEntry("a.txt", "new");
                file.Save(stream);
                zip = stream.ToArray();
            }
            // Lowercase hex, two characters per byte, as written into the description's MD5 line.
            string md5 = string.Concat(MD5.Create().ComputeHash(zip).Select(b => b.ToString("x2")));
            var served = new[] { zip, Encoding.UTF8.GetBytes("[Update]\nVersion=1.1.0\nFile=update.zip\nMD5=" + md5 + "\n") };

            // Binding to port 0 lets the system pick a free port; it is released so the
            // HttpListener can take it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            new Thread(() =>
            {
                try
                {
                    while (server.IsListening)
                    {
                        // Throws once server.Close stops the listener, which ends this thread
                        // through the empty catch.
                        var context = server.GetContext();
                        // Every path except /update.zip gets the description.
                        byte[] body = context.Request.Url.AbsolutePath == "/update.zip" ? served[0] : served[1];
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();

            File.WriteAllText(Path.Combine(dir, "settings.xml"), "<InitialSettings><Jezyk>GB</Jezyk><TypWagi>Pue 7</TypWagi></InitialSettings>");
            File.WriteAllText(Path.Combine(dir, "UpdateShedule.xml"), "<Shedule><Param><boolean>true</boolean><boolean>true</boolean></Param></Shedule>");
            File.WriteAllText(Path.Combine(dir, "Updater.ini"), "[Updater]\nServer=http://127.0.0.1:" + port + "/\nPath=" + target +
                "\nVersion=1.0.0\nMode=Silent\n");
            string windows, replaced;
            try
            {
                windows = EditorStartTests.RunUntilWindow(dir);
                replaced = File.ReadAllText(Path.Combine(target, "a.txt"));
            }
            finally
            {
                server.Close();
                // A failed delete is ignored so it cannot hide the assertions below.
                try { Directory.Delete(dir, true); } catch { }
            }
            Assert.Contains("CFR Reader - Version", windows);
            Assert.Equal("new", replaced);
        }
    }
}
