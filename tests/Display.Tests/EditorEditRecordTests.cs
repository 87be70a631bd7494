using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.DialogForms;
using Display.PUE7_HY.View.Database.EditForms;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The command-line jobs EditRecord and EditRecords as the editor's Program runs them (ProcessArgs, before any main
    /// window) on a terminal's products, answered here in the database text protocol (DBREADRANGE, DBEDITID).
    /// </summary>
    public class EditorEditRecordTests
    {
        /// <summary>The products table of a terminal: record lines by id; the request lines it was sent.</summary>
        class Products
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly Dictionary<long, string> Lines = new Dictionary<long, string> { { 1, "id=1|article_name=Apple|price=2.5" }, { 2, "id=2|article_name=Pear|price=3" } };
            public readonly List<string> Requests = new List<string>();
            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public Products()
            {
                listener.Start();
                new Thread(() =>
                {
                    while (true)
                        using (var client = listener.AcceptTcpClient())
                        using (var stream = client.GetStream())
                        using (var reader = new StreamReader(stream))
                        using (var writer = new StreamWriter(stream) { NewLine = "\r\n", AutoFlush = true })
                            for (string line; (line = reader.ReadLine()) != null;)
                            {
                                lock (Requests) Requests.Add(line);
                                string[] f = line.Split(';');
                                if (f[0] == "DBREADRANGE")
                                    foreach (var kv in Lines.Where(kv => f.Length < 5 || kv.Key.ToString() == f[3]))
                                        writer.WriteLine(kv.Value);
                                writer.WriteLine("OK");
                            }
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>Runs Program.ProcessArgs with one argument on a window thread; the job ends it by throwing.</summary>
        static Thread Run(string arg)
        {
            MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB, Adres = new PoloczenieLibrary.Adres() };
            var process = Type.GetType("Edytor_Parametrów.Program, EdytorParametrow").GetMethod("ProcessArgs", BindingFlags.NonPublic | BindingFlags.Static);
            return Ui.StartSta(() => { try { process.Invoke(null, new object[] { new[] { arg } }); } catch (TargetInvocationException) { } });
        }

        static T Find<T>() where T : Form
        {
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f is T && f.Visible) return (T)f;
            throw new TimeoutException(typeof(T).Name);
        }

        static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        [Fact]
        public void EditRecordOpensTheProductAndSendsTheEditBack()
        {
            var products = new Products();
            var job = Run("EditRecord=ConnectionType=tcp;ip=127.0.0.1;port=" + products.Port + ";tablename=PRODUCTS;id=2;");
            var form = Find<PUEHY_ProductEditForm>();
            var name = (TextEdit)typeof(PUEHY_ProductEditForm).GetField("article_nameTextEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            for (int i = 0; i < 50 && EditorWindow.Get(form, () => name.Text) == ""; i++) Thread.Sleep(100); // bound once loaded
            Assert.Equal("Pear", EditorWindow.Get(form, () => name.Text));
            // Typed in, the field leaving writes its binding (as its validation does), then OK.
            form.Invoke((Action)(() => { name.Text = "Ripe pear"; name.DataBindings[0].WriteValue(); form.AcceptButton.PerformClick(); }));
            // The job confirms with a message box, then ends.
            for (int i = 0; i < 100 && job.IsAlive; i++, Thread.Sleep(100))
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Visible && !(f is PUEHY_ProductEditForm)) f.BeginInvoke((Action)f.Close);
            Assert.False(job.IsAlive);
            string edit;
            lock (products.Requests) edit = products.Requests.Single(r => r.StartsWith("DBEDITID;PRODUCTS;2;"));
            Assert.Contains("article_name=Ripe%20pear", edit);
            Assert.Contains("price=3", edit);
        }

        [Fact]
        public void EditRecordsOpensTheTerminalsProducts()
        {
            var products = new Products();
            var job = Run("EditRecords=ConnectionType=tcp;ip=127.0.0.1;port=" + products.Port + ";tablename=PRODUCTS;id=0;lang=en;");
            var window = Find<ModalForm>();
            var grid = EditorWindow.Get(window, () => All(window).OfType<DataGridView>().Single());
            Assert.Equal(new[] { "Apple", "Pear" }, EditorWindow.Get(window, () => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["article_name"].Value).ToArray()));
            window.Invoke((Action)(() => window.CancelButton.PerformClick()));
            job.Join(10000);
            Assert.False(job.IsAlive);
        }
    }
}
