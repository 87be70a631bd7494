using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.DialogForms;
using Display.PUE7_HY.View.Database.EditForms;
using Terminal;
using Xunit;
using static Display.Tests.EditorAuditTrailTests;

namespace Display.Tests
{
    /// <summary>
    /// The command-line jobs EditRecord and EditRecords as the editor's Program runs them (ProcessArgs, before any main
    /// window) on the stand-in terminal's products: an edit in the product form goes back to the terminal.
    /// </summary>
    public class EditorEditRecordTests
    {
        /// <summary>A terminal holding two products; Run hands its port to the job.</summary>
        static TerminalServer Terminal()
        {
            var terminal = new TerminalServer(new TerminalSettings { Family = "HY 10", Database = DatabaseFile(
                "DBADD;PRODUCTS;id=1|article_name=Apple|price=2.5", "DBADD;PRODUCTS;id=2|article_name=Pear|price=3") }, 0);
            terminal.Start();
            return terminal;
        }

        /// <summary>Runs Program.ProcessArgs with one job on a window thread; the job ends it by throwing.</summary>
        static Thread Run(string job, TerminalServer terminal)
        {
            MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB, Adres = new PoloczenieLibrary.Adres() };
            var process = Type.GetType("Edytor_Parametrów.Program, EdytorParametrow").GetMethod("ProcessArgs", BindingFlags.NonPublic | BindingFlags.Static);
            string arg = job + "=ConnectionType=tcp;ip=127.0.0.1;port=" + terminal.Port + ";tablename=PRODUCTS;id=2;lang=en;";
            return Ui.StartSta(() => { try { process.Invoke(null, new object[] { new[] { arg } }); } catch (TargetInvocationException) { } });
        }

        static T Find<T>() where T : Form
        {
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f is T && f.Visible) return (T)f;
            throw new TimeoutException(typeof(T).Name);
        }

        internal static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        /// <summary>Renames the product in the open product form as a user does (typed in, the field left) and presses OK.</summary>
        static void Rename(string from, string to)
        {
            var form = Find<PUEHY_ProductEditForm>();
            var name = (TextEdit)typeof(PUEHY_ProductEditForm).GetField("article_nameTextEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            for (int i = 0; i < 50 && EditorWindow.Get(form, () => name.Text) == ""; i++) Thread.Sleep(100); // bound once loaded
            Assert.Equal(from, EditorWindow.Get(form, () => name.Text));
            form.BeginInvoke((Action)(() => { name.Text = to; name.DataBindings[0].WriteValue(); form.AcceptButton.PerformClick(); }));
        }

        /// <summary>Waits for the job to end, closing the message boxes it shows.</summary>
        static void End(Thread job)
        {
            for (int i = 0; i < 100 && job.IsAlive; i++, Thread.Sleep(100))
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Visible && !(f is PUEHY_ProductEditForm) && !(f is ModalForm)) f.BeginInvoke((Action)f.Close);
            Assert.False(job.IsAlive);
        }

        static string Name(TerminalServer terminal, string id) { return terminal.TextRecords("PRODUCTS").Single(r => r["id"] == id)["article_name"]; }

        [Fact]
        public void EditRecordOpensTheProductAndSendsTheEditBack()
        {
            var terminal = Terminal();
            try
            {
                var job = Run("EditRecord", terminal);
                Rename("Pear", "Ripe pear");
                End(job);
                Assert.Equal("Ripe pear", Name(terminal, "2"));
                Assert.Equal("Apple", Name(terminal, "1"));
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void EditRecordsOpensTheProductsAndSendsAnEditBack()
        {
            var terminal = Terminal();
            try
            {
                var job = Run("EditRecords", terminal);
                var window = Find<ModalForm>();
                var grid = EditorWindow.Get(window, () => All(window).OfType<DataGridView>().Single());
                Assert.Equal(new[] { "Apple", "Pear" }, EditorWindow.Get(window, () => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["article_name"].Value.ToString()).ToArray()));
                // The second product, edited with the page's Edit button, then OK.
                window.BeginInvoke((Action)(() =>
                {
                    grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    All(window).OfType<SimpleButton>().Single(b => b.Name == "Edit").PerformClick();
                }));
                Rename("Pear", "Ripe pear");
                for (int i = 0; i < 50 && Application.OpenForms.OfType<PUEHY_ProductEditForm>().Any(f => f.Visible); i++) Thread.Sleep(100);
                window.BeginInvoke((Action)(() => window.AcceptButton.PerformClick()));
                End(job);
                Assert.Equal("Ripe pear", Name(terminal, "2"));
            }
            finally { terminal.Stop(); }
        }
    }
}
