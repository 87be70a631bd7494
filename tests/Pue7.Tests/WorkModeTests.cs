using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Pue7.DataBase;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// The work modes as the operator runs them on the module stand-in, in the mode the operator
    /// chose or the program type sets.
    /// </summary>
    public class WorkModeTests
    {
        /// <summary>
        /// Number of stored weighings. A "get" is answered by TerminalHost's Member on its serving
        /// thread, not through the UI thread, and the reply is the count as text.
        /// </summary>
        static int Weighings(Terminal t)
        {
            return int.Parse(t.Ask("get Pue7.G.dbWazenia.Count"));
        }

        /// <summary>A weighing by the print key at the shown load; waits until it is stored.</summary>
        static void Weigh(Terminal t, string load, string shown)
        {
            // The count is taken before the load changes, so only the weighing made here can raise
            // it by one.
            int before = Weighings(t);
            t.Load(load);
            // A "mass 0.7 stable" load, for example, is awaited as "0.700|kg|stable". The failure
            // message asks again, so it shows the latest reading.
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == shown), "shown: " + t.Ask("mass"));
            // Posts key down and key up to the window that has the focus, which is the print key
            // for the program.
            t.Ask("key Enter");
            // Passes only once the count is exactly one higher than before.
            Assert.True(Terminal.WaitFor(() => Weighings(t) == before + 1), "weighings: " + Weighings(t));
        }

        [Fact]
        public void The_tablet_mode_starts_when_chosen()
        {
            // No settings: the constructor only sends start and ready.
            using (Terminal t = new Terminal("mass 0 stable"))
            {
                // The host calls WorkMode.SetMode with the main form, on the UI thread.
                t.Ask("mode EModTabletkarka");
                // The reply is Convert.ToString of the mode object, compared with the mode class's
                // full name.
                Assert.Equal("Pue7.WorkModeTabletki", t.Ask("get Pue7.G.Mod"));
            }
        }

        [Fact]
        public void A_database_row_renames_its_database_and_the_name_stays_after_a_restart()
        {
            // Random.Next excludes its upper bound, so the name has four digits, from 1000 to
            // 9999.
            string name = new Random().Next(1000, 10000).ToString(); // a name no earlier run stored
            string alibi = "Pue7.Config.Global.MinimumDaysForDataStorage 365"; // records kept: the alibi name, text key 338
            // The settings are applied with "set" before the program's Main runs.
            using (Terminal t = new Terminal("mass 0.7 stable", alibi))
            {
                // One weighing, so the database has at least one row.
                Weigh(t, "mass 0.7 stable", "0.700|kg|stable");
                // "open" looks up the static path as an ICatalog and opens the parameter menu on
                // it.
                t.Ask("open Pue7.G.dbWazenia");
                // Items come as "name=value;" each. RemoveEmptyEntries drops the empty piece after
                // the last ';'.
                string[] rows = t.Ask("items").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // Only the name before '=' identifies the row. "press" posts a button-down at the
                // item's middle without a button-up, which makes it a long press.
                t.Ask("press " + rows[rows.Length - 1].Split('=')[0]);
                // the row's pop-up: Open, Print, EditName (the last)
                Shown(t, "FormPopup");
                // The texts of the topmost form's buttons, joined by '|'.
                string[] actions = t.Ask("buttons").Split('|');
                Assert.Equal(3, actions.Length);
                // The third action is tapped by its text. The tap also moves the X input focus to
                // its form.
                t.Ask("tap " + actions[2]);
                Shown(t, "FormEdit");
                // Each character goes as a separate character message to the focused text box, or
                // else to the first text box.
                t.Ask("type " + name);
                t.Ask("key Return");
                // The menu title is reached by a path walk through the menu instance's fields.
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormParMenu.Instance.labelMenuName.Text") == name),
                    t.Ask("get Pue7.FormParMenu.Instance.labelMenuName.Text"));
            }
            // A new program process on the same "/Hard Disk" files. The first terminal is disposed
            // by then, so its host has exited or been killed.
            using (Terminal t = new Terminal("mass 0 stable", alibi))
            {
                t.Ask("open Pue7.G.dbWazenia");
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormParMenu.Instance.labelMenuName.Text") == name),
                    t.Ask("get Pue7.FormParMenu.Instance.labelMenuName.Text"));
            }
        }

        [Fact]
        public void With_automatic_export_each_weighing_goes_to_the_pendrive_file()
        {
            // the pendrive (\Hard Disk2\ under MONO_IOMAP=all)
            Directory.CreateDirectory("/Hard Disk2");
            // On the pendrive path the export writes to, as the comment above describes.
            string file = "/Hard Disk2/Weighings.txt";
            // A file left by an earlier run would add lines. File.Delete does nothing when the
            // file is missing.
            File.Delete(file);
            try
            {
                using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.ExportWeightingToFile.Automat Yes"))
                {
                    // Two weighings, which should give two lines in order.
                    Weigh(t, "mass 1.25 stable", "1.250|kg|stable");
                    Weigh(t, "mass 2.5 stable", "2.500|kg|stable");
                    // the export follows the record's Add, which Weigh waits for
                    Terminal.WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length >= 2);
                    // The wait above returns a result nobody checks; the assertions below report
                    // any shortfall.
                    string[] lines = File.ReadAllLines(file);
                    // Exactly two lines: one per weighing, and no more.
                    Assert.Equal(2, lines.Length);
                    Assert.Contains("1.250", lines[0]);
                    Assert.Contains("2.500", lines[1]);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Vibratory_dosing_shows_a_state_control_per_platform()
        {
            // The program type alone picks the work mode, with no "mode" request.
            using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.Global.ProgramType DozowWibr"))
            {
                Assert.Equal("Pue7.WorkModeDozowWibr", t.Ask("get Pue7.G.Mod"));
                // One vibratory display, that is, one platform.
                Assert.Equal("1", t.Ask("get Pue7.FormBase.Instance.wibrDisplays.Count"));
                // "[0]" indexes the list through IList in Walk.
                Assert.Equal("True", t.Ask("get Pue7.FormBase.Instance.wibrDisplays[0].Visible"));
            }
        }

        [Fact]
        public void Start_doses_its_mass_on_the_module_and_the_weighing_is_recorded()
        {
            // screen button 3: Start
            using (Terminal t = new Terminal("mass 0.2 stable", "Pue7.Config.Global.ProgramType Standard", "Pue7.Config.Display.ActionsWazenie[5] ActionStart"))
            {
                // The plain weighing mode. The screen button's action comes from the
                // ActionsWazenie setting.
                t.Ask("mode EModWazenie");
                // Walk goes down G.Mod to its Dozownik member. A set writes each value back along
                // the path, so a struct member keeps the change.
                t.Ask("set Pue7.G.Mod.Dozownik.masa 1");
                t.Ask("set Pue7.G.Mod.Dozownik.maska 1");
                // "tap" finds the control by name among all visible forms.
                t.Ask("tap extButton3");
                // 1.200 is the 0.2 kg starting load plus the dose mass of 1. The 20 s timeout
                // leaves time for the dosing.
                Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "1.200|kg|stable", 20000), "shown: " + t.Ask("mass"));
                // Afterwards the dosed load is weighed and must be stored like any other weighing.
                Weigh(t, "mass 1.2 stable", "1.200|kg|stable");
            }
        }

        /// <summary>Waits for a form of the type to show.</summary>
        static void Shown(Terminal t, string form)
        {
            // The reply lists the visible forms' type names separated by spaces, so this is a
            // substring match.
            Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains(form)), t.Ask("forms"));
        }

        /// <summary>
        /// A tap on a menu item, until what it opens shows (the menu takes no second tap within
        /// 500 ms of one).
        /// </summary>
        internal static void Click(Terminal t, string item, Func<bool> opened)
        {
            // The outer wait repeats the tap for up to 5 s. Each try waits up to 2 s for the
            // opened check, so a tap that lands in the menu's dead time is tried again.
            Assert.True(Terminal.WaitFor(() => t.Ask("click " + item) == "ok" && Terminal.WaitFor(opened, 2000)), item + ": " + t.Ask("forms"));
        }

        /// <summary>A menu item's value typed in its edit window.</summary>
        static void Edit(Terminal t, string item, string value)
        {
            // Opening the item must show the edit window.
            Click(t, item, () => t.Ask("forms").Contains("FormEdit"));
            t.Ask("type " + value);
            t.Ask("key Return");
            // Done once the menu lists the item with its new value, as "name=value".
            Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains(item + "=" + value)), t.Ask("items"));
        }

        [Fact]
        public void A_recipe_with_an_automatic_dosing_step_runs_to_its_end()
        {
            using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.Global.ProgramType Standard"))
            {
                // The dosing process mode, before its recipes are built.
                t.Ask("mode EModProcDozownika");
                // the recipe: F12's databases, a long press on the dosing recipes, Open, Add (the third action button)
                t.Ask("open Pue7.Parameters.PrepareDBaseParameters");
                t.Ask("press ?menuDozownik");
                Shown(t, "FormPopup");
                t.Ask("tap ?enumOpen");
                // The menu title changes once the recipes catalog is open.
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormParMenu.Instance.labelMenuName.Text") == "?menuDozownik"));
                t.Ask("tap extButtonFunc3");
                Shown(t, "Pue7MessageBox");
                // Confirms the message box that the Add shows.
                t.Ask("tap buttonOK");
                // named mix, its platform 1 gets an automatic dosing step of 0.8 kg (the second step type)
                Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains("?enumPlatforma1")), t.Ask("items"));
                // The recipe's name item set to "mix".
                Edit(t, "?uniwNazwa", "mix");
                // Waits until the platform's own menu is open, shown by its title.
                Click(t, "?enumPlatforma1", () => t.Ask("get Pue7.FormParMenu.Instance.labelMenuName.Text") == "?enumPlatforma1");
                t.Ask("tap extButtonFunc1");
                Shown(t, "FormEnum");
                // Taps the enum form's second label at its middle, which picks the second step
                // type.
                t.Ask("tapfield FormEnum enumLabel2");
                Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains("?enumMasa")), t.Ask("items"));
                // The automatic step's mass, 0.8 kg.
                Edit(t, "?enumMasa", "0.8");
                // back out of the step, the platform, the recipe and the recipes (both saved) and the databases
                for (int i = 0; i < 5; i++)
                    t.Ask("tap extButtonBack");
                // An exact match: only the main form is still visible.
                Assert.True(Terminal.WaitFor(() => t.Ask("forms") == "FormBase"), t.Ask("forms"));

                // F1 chooses the recipe (pressed again while the key went to the menu closing), screen button 3 starts it
                Assert.True(Terminal.WaitFor(() => t.Ask("key F1") == "ok" && Terminal.WaitFor(() => t.Ask("items").StartsWith("mix="), 2000)),
                    t.Ask("forms"));
                // Tapping the recipe should close the menu and leave the main form.
                Click(t, "mix", () => t.Ask("forms") == "FormBase");
                // Reports are counted before the start, so the run's own report can be told apart.
                int reports = int.Parse(t.Ask("get Pue7.G.dbRaportyDozownika.Count"));
                t.Ask("tap extButton3");
                // Waiting for True first keeps a False seen before the start from ending the next
                // wait at once.
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.InProcess") == "True"));
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.InProcess") == "False", 20000));
                // The module now shows the 0.8 kg that the step dosed on the empty load.
                Assert.Equal("0.800|kg|stable", t.Ask("mass"));
                // Exactly one dosing report for the run.
                Assert.Equal(reports + 1, int.Parse(t.Ask("get Pue7.G.dbRaportyDozownika.Count")));
            }
        }

        [Fact]
        public void Vibratory_dosing_runs_a_cycle_and_records_and_prints_the_dosed_mass()
        {
            using (Terminal t = Vibratory())
            {
                // SumD before the cycle, so the check below looks only at the increase.
                double sum = double.Parse(t.Ask("get Pue7.ZENDELIO.Statistics.Z.SumD"));
                // screen button 3: Start (discharge, zero, dose, weigh), then button 2: discharge allowed
                t.Ask("tap extButton3");
                // The channel waits for the discharge once dosing and weighing are done.
                Channel(t, "OczekiwanieNaZsyp", 30000);
                // The last measurement equals the product mass that Vibratory sets, 0.5 kg.
                Assert.Equal("0.500 kg", t.Ask("get Pue7.FormBase.Instance.wibrDisplays[0].labelLastMeas.Text"));
                t.Ask("tap extButton2");
                Assert.True(Terminal.WaitFor(() => double.Parse(t.Ask("get Pue7.ZENDELIO.Statistics.Z.SumD")) > sum, 10000));
                // SumD grows by exactly the dosed 0.5, compared to six decimal places.
                Assert.Equal(sum + 0.5, double.Parse(t.Ask("get Pue7.ZENDELIO.Statistics.Z.SumD")), 6);
                // the printout follows the record
                Assert.True(Terminal.WaitFor(() => t.Printed.Contains(" kg"), 10000), t.Printed);
                Assert.Contains("0.500 kg", t.Printed);
            }
        }

        [Fact]
        public void Vibratory_dosing_runs_a_new_cycle_after_stop_and_start()
        {
            using (Terminal t = Vibratory())
            {
                // screen button 3: Start; button 4: Stop; button 2: the dosed mass discharged, then the channel stops
                t.Ask("tap extButton3");
                Channel(t, "OczekiwanieNaZsyp", 30000);
                // Stop while the channel is still awaiting its discharge.
                t.Ask("tap extButton4");
                t.Ask("tap extButton2");
                // The discharge finishes the cycle, and the channel ends in Stop.
                Channel(t, "Stop", 10000);
                t.Ask("tap extButton3");
                // A new Start must reach the same waiting state again.
                Channel(t, "OczekiwanieNaZsyp", 30000);
            }
        }

        [Fact]
        public void Vibratory_dosing_records_a_discharge_allowed_by_an_input_while_another_window_is_active()
        {
            // input 1 allows the discharge
            using (Terminal t = Vibratory("Pue7.Config.Display.Actions[14] ActionZezwolenieZsypu"))
            {
                // SumD before the cycle.
                double sum = double.Parse(t.Ask("get Pue7.ZENDELIO.Statistics.Z.SumD"));
                t.Ask("tap extButton3");
                // The cycle waits here for the discharge, which the input below allows.
                Channel(t, "OczekiwanieNaZsyp", 30000);
                // another program's window comes to the front
                using (Process other = Process.Start(new ProcessStartInfo("xmessage", "other") { UseShellExecute = false }))
                {
                    // The try makes sure the other window is closed even when an assertion fails.
                    try
                    {
                        // Convert.ToString of a null active form is "", so this waits until none
                        // of the program's forms is active.
                        Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormPue7.ActiveForm") == ""), t.Ask("get Pue7.FormPue7.ActiveForm"));
                        // Load overwrites the whole module input file, so the mass line is
                        // replaced by this line.
                        t.Load("inputs 1");
                        Assert.True(Terminal.WaitFor(() => double.Parse(t.Ask("get Pue7.ZENDELIO.Statistics.Z.SumD")) > sum, 10000));
                        // One discharge of 0.5 kg, recorded while the program's window is
                        // inactive.
                        Assert.Equal(sum + 0.5, double.Parse(t.Ask("get Pue7.ZENDELIO.Statistics.Z.SumD")), 6);
                    }
                    finally
                    {
                        // Killing the other window's process ends it, since it does not exit on
                        // its own.
                        other.Kill();
                    }
                }
            }
        }

        /// <summary>The program in vibratory dosing on a 0.3 kg load, a product of 0.5 kg chosen.</summary>
        static Terminal Vibratory(params string[] settings)
        {
            // The program type comes first, then any extra settings from the caller.
            Terminal t = new Terminal("mass 0.3 stable", new[] { "Pue7.Config.Global.ProgramType DozowWibr" }.Concat(settings).ToArray());
            // "new" creates an instance of the field's own type, so the next set has an object to
            // write to.
            t.Ask("set Pue7.G.Towar new");
            t.Ask("set Pue7.G.Towar.masa 0.5");
            return t;
        }

        static void Channel(Terminal t, string state, int timeout)
        {
            // The first channel's state, compared as text. The message shows the last state seen.
            Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.zsyp.canals[0].State") == state, timeout),
                t.Ask("get Pue7.G.Mod.zsyp.canals[0].State"));
        }

        [Fact]
        public void Deviations_show_the_load_against_a_reference_taken_or_entered()
        {
            using (Terminal t = new Terminal("mass 0.5 stable"))
            {
                // The deviations mode shows the load as a percentage of a reference.
                t.Ask("mode EModOdchylki");
                // screen button 4: the reference taken from the load, after the operator's OK
                t.Ask("tap extButton4");
                Shown(t, "Pue7MessageBox");
                t.Ask("tap buttonOK");
                // The 0.5 kg load against the 0.5 kg reference taken from it gives 100.0 %.
                Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "100.0|%|stable"), t.Ask("mass"));
                Assert.Equal("0.5", t.Ask("get Pue7.ZENDELIO.Odchylki.MasaWzorca"));
                // 0.52 / 0.5 = 1.04, which is shown as 104.0 %.
                Weigh(t, "mass 0.52 stable", "104.0|%|stable");
                // The stored net value is the percentage, not the mass.
                Assert.Equal("104", t.Ask("get Pue7.G.Wazenie.Mass.NetAct.Value"));

                // screen button 3: the reference entered
                t.Ask("tap extButton3");
                Shown(t, "FormEdit");
                // The entered reference of 0.25 kg, typed into the edit window.
                t.Ask("type 0.25");
                t.Ask("key Return");
                // The same 0.52 kg load against 0.25 gives 2.08, shown as 208.0 %.
                Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "208.0|%|stable"), t.Ask("mass"));
            }
        }

        [Fact]
        public void An_sqc_series_stores_and_prints_its_report()
        {
            // Port 0 lets the system pick a free port. The printer setting below uses it.
            TcpListener printer = new TcpListener(IPAddress.Loopback, 0);
            printer.Start();
            try
            {
                // BitConverter reads the four loopback address bytes in the machine's own byte
                // order to make the integer setting.
                using (Terminal t = new Terminal("mass 0 stable",
                    "Pue7.Config.Printer[0].Port Tcp",
                    "Pue7.Config.Printer[0].AddressIP " + BitConverter.ToUInt32(IPAddress.Loopback.GetAddressBytes(), 0),
                    "Pue7.Config.Printer[0].PortIP " + ((IPEndPoint)printer.LocalEndpoint).Port,
                    "Pue7.Config.ProfilSqc.LicznoscPartii 3",
                    "Pue7.Config.ProfilSqc.PytajONrPartii Yes"))
                {
                    t.Ask("mode EModSQC");
                    // A method call without arguments, run on the serving thread.
                    t.Ask("call Pue7.Parameters.checkfordefaultpatterns");
                    int reports = int.Parse(t.Ask("get Pue7.G.dbRaportySqc.Count"));
                    // screen button 3: start, with the batch number
                    t.Ask("tap extButton3");
                    // PytajONrPartii makes the start ask for the batch number first.
                    Shown(t, "FormEdit");
                    t.Ask("type 4242");
                    t.Ask("key Return");
                    // The series must have begun before the weighings count toward it.
                    Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.InProcess") == "True"));
                    Weigh(t, "mass 1 stable", "1.000|kg|stable");
                    Weigh(t, "mass 1.2 stable", "1.200|kg|stable");
                    // After two of the three weighings the series is still running.
                    Assert.Equal("True", t.Ask("get Pue7.G.Mod.InProcess"));
                    Weigh(t, "mass 1.4 stable", "1.400|kg|stable");
                    // The third weighing, as set by LicznoscPartii, ends the series.
                    Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.InProcess") == "False"));
                    Assert.Equal(reports + 1, int.Parse(t.Ask("get Pue7.G.dbRaportySqc.Count")));

                    // the printouts: the three weighings, then the report
                    string report = null;
                    // At most four printouts are read, three weighings and one report. The loop
                    // stops at the first that contains the batch number.
                    for (int i = 0; i < 4 && report == null; i++)
                    {
                        string printout = TerminalFixture.Printed(printer, 5000);
                        if (printout != null && printout.Contains("4242"))
                            report = printout;
                    }
                    Assert.NotNull(report);
                    Assert.Contains("1.2", report);
                    Assert.Contains("1.4", report);

                    // the stored report, in its fixed-size slot (the last of the file)
                    // read by another process: this one may hold the file open itself (G's databases,
                    // opened by the in-process tests), and Mono refuses a second handle then
                    MemoryStream ms = new MemoryStream();
                    // Reads the file through cat, for the reason given above.
                    using (Process cat = Process.Start(new ProcessStartInfo("cat", "\"/Hard Disk/RaportSQC.fdb\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        cat.StandardOutput.BaseStream.CopyTo(ms);
                        cat.WaitForExit();
                    }
                    byte[] file = ms.ToArray();
                    // The marshalled size of one report, which is the slot size.
                    int size = Marshal.SizeOf(typeof(RaportSQC));
                    // Pinning keeps the array's address fixed while it is read as a structure.
                    GCHandle h = GCHandle.Alloc(file, GCHandleType.Pinned);
                    RaportSQC r;
                    try
                    {
                        // The last slot starts one slot size before the end of the file.
                        r = (RaportSQC)Marshal.PtrToStructure(h.AddrOfPinnedObject() + file.Length - size, typeof(RaportSQC));
                    }
                    finally
                    {
                        // The handle is freed even when the read throws.
                        h.Free();
                    }
                    Assert.Equal("4242", r.nrPartii.ToString());
                    Assert.Equal(3, r.licznoscPartii);
                    // The mean of 1.0, 1.2 and 1.4 is 1.2.
                    Assert.Equal(1.2, r.srednia, 6);
                    // Deviations of -0.2, 0 and 0.2 square to 0.08, and 0.08 / (3 - 1) = 0.04 has
                    // a square root of 0.2.
                    Assert.Equal(0.2, r.odchStand, 6);
                    Assert.Equal(1.0, r.min, 6);
                    Assert.Equal(1.4, r.max, 6);
                }
            }
            finally
            {
                // Stopped in finally, so the listener closes even when an assertion fails.
                printer.Stop();
            }
        }

        [Fact]
        public void An_aba_comparison_ends_and_is_stored_after_its_three_weighings()
        {
            // screen button 2: Start; one measurement of A, B, A without a weight changer
            using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.Global.ProgramType Komparator",
                "Pue7.Config.Komparator.Metoda ABA", "Pue7.Config.Komparator.LiczbaPomiarow 1"))
            {
                t.Ask("mode EModKomparator");
                int reports = int.Parse(t.Ask("get Pue7.G.dbKomparacje.Count"));
                // With the Komparator program type, the Start action is on screen button 2.
                t.Ask("tap extButton2");
                // The first weighing state of the A, B, A order.
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.state.State") == "ZwazA1"), t.Ask("get Pue7.G.Mod.state.State"));
                foreach (string load in new[] { "1.000", "1.001", "1.002" })
                {
                    // The state before this weighing. Any change of state shows that the weighing
                    // was taken.
                    string step = t.Ask("get Pue7.G.Mod.state.State");
                    t.Load("mass " + load + " stable");
                    // The load must show as text with three decimals, for example
                    // "1.001|kg|stable".
                    Assert.True(Terminal.WaitFor(() => t.Ask("mass") == load + "|kg|stable"), t.Ask("mass"));
                    t.Ask("key Enter");
                    Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.state.State") != step), step);
                }
                // the last weighing passes through ZwazA1 on its way to the summary, which stores the report
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.state.State") == "Podsumowanie"), t.Ask("get Pue7.G.Mod.state.State"));
                // The comparison's record is stored once the summary is reached.
                Assert.True(Terminal.WaitFor(() => int.Parse(t.Ask("get Pue7.G.dbKomparacje.Count")) == reports + 1), t.Ask("get Pue7.G.dbKomparacje.Count"));
            }
        }
    }
}
