using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Display;
using Display.DialogForms;
using Display.GALNOTIA;
using Display.CommonObjects;
using Display.GARLEVIA.View;
using Display.GARLEVIA.View.ParamsControls;
using Display.Model;
using Display.PUEHY;
using MiroVex;
using PoloczenieLibrary;
using Pue7.ConfigSingleton;
using Terminal;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// Reading the parameters from a terminal into the pages of its family and sending a changed one
    /// back, through MainForm's own OpenFromNetwork / SendToScale as the editor's Program runs the
    /// window (Application.Run, login first). The terminal is the in-process stand-in, holding a block
    /// made by the family's own serializer.
    /// </summary>
    public partial class EditorParametersTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        internal static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static T Wait<T>(Func<T> found, string what, int tenths = 100) where T : class
        {
            for (int i = 0; i < tenths; i++)
            {
                T x = found();
                if (x != null) return x;
                Thread.Sleep(100);
            }
            throw new TimeoutException(what);
        }

        /// <summary>Runs f on the window's thread and waits for it at most 20 s.</summary>
        internal static T On<T>(Control c, Func<T> f)
        {
            IAsyncResult r = c.BeginInvoke(f);
            Assert.True(r.AsyncWaitHandle.WaitOne(20000), "the window did not answer; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name + (x.Visible ? "+" : "-") + " " + x.Text)));
            return (T)c.EndInvoke(r);
        }

        internal static void On(Control c, Action a) { On<object>(c, () => { a(); return null; }); }

        /// <summary>Runs the editor's main window on its own STA thread, logged in and connected to the
        /// terminal, hands it to job, then closes it and the connection.</summary>
        internal static void WithEditor(TerminalServer terminal, string family, Action<MainForm> job)
        {
            MainForm main = null;
            var before = Application.OpenForms.OfType<LoginFormForm>().ToArray();
            terminal.Start();
            MainForm.PuehyDevice = null;
            MainForm.HY4Device = null;
            MainForm.GalnotiaDevice = null;
            var ui = new Thread(() =>
            {
                Ui.PostToThisThread();
                MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = family, Adres = new Adres() };
                main = new MainForm(MainForm.Settings.Adres) { Connect = false }; // as the Program without arguments
                Application.Run(main);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                var login = Wait(() => Application.OpenForms.OfType<LoginFormForm>().FirstOrDefault(x => x.Visible && !before.Contains(x)), "login");
                login.Invoke((Action)(() =>
                {
                    Field<TextBox>(login, "_user").Text = "operator";
                    login.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }));
                // MainForm_Load builds the device of the family on a thread of its own; closing the window before it is done crashes.
                Wait(() => family == "Pue 7L" ? (object)MainForm.HY4Device : MainForm.PuehyDevice, "device");
                On(main, () => { });
                Assert.True(PoloczenieClass.Open("Ethernet;127.0.0.1;" + terminal.Port));
                job(main);
            }
            finally
            {
                try { main?.BeginInvoke((Action)(() => { typeof(MainForm).GetField("Zamknij", Any).SetValue(main, true); main.Close(); })); } catch { }
                ui.Join(5000);
                PoloczenieClass.Close();
                terminal.Stop();
            }
        }

        /// <summary>Clicks a page's link in a family menu (as the user does) and returns the page shown.</summary>
        internal static TPage OpenPage<TPage>(MainForm main, NavBarControl menu, NavBarItem item) where TPage : Control
        {
            return On(main, () =>
            {
                menu.ClickLink(menu.Groups.SelectMany(g => g.ItemLinks).First(l => l.Item == item));
                return main.MainPanel_panelControl.Controls.OfType<TPage>().Single();
            });
        }

        /// <summary>Types a value into a text field of a page and leaves the field (its binding writes on LostFocus).</summary>
        static void Type(MainForm main, KBTextControl field, string text)
        {
            On(main, () =>
            {
                field.TextValue = text;
                typeof(Control).GetMethod("OnLostFocus", Any).Invoke(field.TextEditBox, new object[] { EventArgs.Empty });
            });
        }

        /// <summary>MainForm.SendToScale, answering the family's "what to send" dialog with its defaults (OK) or another button.</summary>
        internal static void Send<TAsk>(MainForm main, string button = "OK") where TAsk : Form
        {
            IAsyncResult sending = main.BeginInvoke((Action)(() => main.SendToScale(false)));
            var ask = Wait(() => Application.OpenForms.OfType<TAsk>().FirstOrDefault(f => f.Visible), "send dialog");
            ask.BeginInvoke((Action)(() => ask.Controls.OfType<Button>().First(b => b.Text == button).PerformClick()));
            Assert.True(sending.AsyncWaitHandle.WaitOne(20000), "send timed out");
            main.EndInvoke(sending);
        }

        /// <summary>Puts a value into a row of a page's parameter grid and ends the edit of the cell (no editing
        /// control: its focus handling can stall under Xvfb).</summary>
        static void Edit(MainForm main, DataGridView grid, DataGridViewRow row, string text)
        {
            On(main, () =>
            {
                row.Cells[1].Value = text;
                typeof(DataGridView).GetMethod("OnCellEndEdit", Any).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row.Index) });
            });
        }

        internal static string Write(Action<BinaryWriter> write)
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                write(w);
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void PueHyParametersAreReadIntoThePagesAndAChangeIsSentBack()
        {
            var block = new PUEHY_Parameters(ModuleParameters.EModuleName.HY10, "278");
            block.Global.Nazwawagi = "Scale in the hall";
            // In factory mode: the global page is one of the factory pages.
            var terminal = new TerminalServer(new TerminalSettings { Family = "HY 10", Factory = true }, 0)
            {
                ParameterBlock = Convert.ToBase64String(block.Serialize())
            };
            WithEditor(terminal, "HY 10", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                PUEHY_Menu menu = MainForm.PuehyDevice.HyMenu;
                var page = OpenPage<PUEHY_Globalne>(main, Field<NavBarControl>(menu, "PUEHY_MenuLeft_navBarControl"), Field<NavBarItem>(menu, "navBarItemGlobalne"));
                var name = Field<KBTextControl>(page, "kbTextControlNazwaWagiBG");
                Assert.Equal("Scale in the hall", On(main, () => name.TextValue));

                Type(main, name, "Scale at the gate");
                Send<SendToScalePueHyChooseForm>(main);

                // The name travels in part 27 (SerializePart27: the name first, as BinaryWriter writes a string).
                string part;
                Assert.True(terminal.ParameterParts.TryGetValue(27, out part));
                using (var r = new BinaryReader(new MemoryStream(Convert.FromBase64String(part))))
                    Assert.Equal("Scale at the gate", r.ReadString());
            });
        }

        [Fact]
        public void Pue7LParametersAreReadIntoThePagesAndAChangeIsSentBack()
        {
            // The block as the family's own Config writes it (its bottom plate and module come from the
            // weighing module: an empty plate, an MI01 module); the module's block as BaseModule.Write lays it out.
            Config config = Config.Instnce;
            config.BottomPlateConfig = new Pue7.BottomPlate { Version = "1", Array = new byte[392], LinearArray = new[] { new byte[0], new byte[0], new byte[0], new byte[0] } };
            config.PlatformConfig[0].Type = Pue7.EModuleType.MI01;
            config.Tcp.Port = 4001;
            var terminal = new TerminalServer(new TerminalSettings { Family = "Pue 7L" }, 0)
            {
                ParameterBlock = Write(config.WriteVariables) // the module block is the stand-in's own
            };
            config.Tcp.Port = 0;
            WithEditor(terminal, "Pue 7L", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                var menu = Field<HY_LAB_Menu>(MainForm.HY4Device, "_menu");
                var page = OpenPage<CommunicationUserControl>(main, Field<NavBarControl>(menu, "leftMenuNavBarControl"), Field<NavBarItem>(menu, "communicationNavBarItem"));
                var grid = page.Controls.OfType<ParameterRowsGrid>().Single();
                DataGridViewRow row = On(main, () => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Tcp.Port"));
                Assert.Equal("4001", On(main, () => (string)row.Cells[1].Value));

                Edit(main, grid, row, "5002");
                Send<HowSendToScaleChooseForm>(main);

                using (var r = new BinaryReader(new MemoryStream(Convert.FromBase64String(terminal.ParameterBlock))))
                    config.ReadVariables(r);
                Assert.Equal(5002, config.Tcp.Port);
            });
        }

        [Fact]
        public void GalnotiaParametersAreReadIntoThePagesAndAChangeIsSentBack()
        {
            // The module holds only its parameter block (no linearity, no dynamic block), as hex.
            var block = new GALNOTIA_Parameters { Prog_Lo = 2.5f };
            var terminal = new TerminalServer(new TerminalSettings { Family = "GALNOTIA" }, 0);
            terminal.GalnotiaBlocks["3,2"] = BitConverter.ToString(block.Serialize()).Replace("-", "");
            WithEditor(terminal, "GALNOTIA", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                var menu = Field<GALNOTIA_Menu>(MainForm.GalnotiaDevice, "_menu");
                // Clicked at once, while the menu still preloads its pages (it must not deadlock).
                var page = OpenPage<GALNOTIA_ParametryUzytkownika>(main, Field<NavBarControl>(menu, "GALNOTIA_MenuLeft_navBarControl"), Field<NavBarItem>(menu, "navBarItemUzytkownika"));
                var grid = Field<DataGridView>(page, "_grid");
                DataGridViewRow row = On(main, () => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Prog Lo"));
                Assert.Equal(2.5f.ToString(), On(main, () => (string)row.Cells[1].Value));

                Edit(main, grid, row, 7.25f.ToString());
                On(main, () => main.SendToScale(false));

                string hex = terminal.GalnotiaBlocks["3,2"];
                var sent = new GALNOTIA_Parameters();
                sent.Deserialize(Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray());
                Assert.Equal(7.25f, sent.Prog_Lo);
            });
        }
    }
}
