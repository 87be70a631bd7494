using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Pue7.DataBase;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>The KTP check's average tare of the empty packages, as the operator runs it.</summary>
    public class KtpAverageTareTests
    {
        [Fact]
        public void The_average_tare_summary_is_stored_and_the_empty_package_weighings_point_at_it()
        {
            using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.Global.ProgramType KTP",
                "Pue7.Config.Ktp.CzyWyznaczacSredniaTare Yes", "Pue7.Config.Ktp.IloscOpakowan 2"))
            {
                // the operator's work mode is the KTP check: the operator logs in from the user panel
                t.Ask("set Pue7.G.Oper.mode EModKTP");
                t.Ask("tap panelUser");
                Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains("Admin=")), t.Ask("forms"));
                WorkModeTests.Click(t, "Admin", () => t.Ask("forms").Contains("Pue7MessageBox"));
                // the mode's warning that the module is not calibrated in grams (the stand-in's is in kg), dismissed
                t.Ask("tap buttonOK");
                Assert.True(Terminal.WaitFor(() => t.Ask("forms") == "FormBase"), t.Ask("forms"));
                Assert.Equal("Elnotia.WorkModeKTP", t.Ask("get Pue7.G.Mod"));
                t.Ask("set Pue7.G.Towar new");
                t.Ask("set Pue7.G.Towar.masa 500");
                int tares = int.Parse(t.Ask("get Pue7.G.dbSredniaTara.Count"));
                // screen button 3: Start, with the batch number; the empty packages come first
                t.Ask("tap extButton3");
                Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("FormEdit")), t.Ask("forms"));
                t.Ask("type 7");
                t.Ask("key Return");
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.kontrola.state.State") == "ZwazPuste"), t.Ask("get Pue7.G.Mod.kontrola.state.State"));
                foreach (string load in new[] { "10", "11" })
                {
                    t.Load("mass 0.0" + load + " stable");
                    Assert.True(Terminal.WaitFor(() => t.Ask("mass") == load + "|g|stable"), t.Ask("mass"));
                    string weighed = t.Ask("get Pue7.G.Mod.kontrola.aktPomiarSzarzy");
                    t.Ask("key Enter");
                    Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.G.Mod.kontrola.aktPomiarSzarzy") != weighed), weighed);
                }
                Assert.True(Terminal.WaitFor(() => int.Parse(t.Ask("get Pue7.G.dbSredniaTara.Count")) == tares + 1), t.Ask("get Pue7.G.dbSredniaTara.Count"));
                uint id = uint.Parse(t.Ask("get Pue7.G.dbSredniaTara.GetNextId")) - 1;
                // the two weighings, the last slots of the weighings' file (read by cat: Mono's share check refused a read here)
                byte[] file;
                using (Process cat = Process.Start(new ProcessStartInfo("cat", "\"/Hard Disk/Wazenie_d_2_5_8.fdb\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                using (MemoryStream ms = new MemoryStream())
                {
                    cat.StandardOutput.BaseStream.CopyTo(ms);
                    file = ms.ToArray();
                }
                int size = Marshal.SizeOf(typeof(WazenieRecord)), at = (int)Marshal.OffsetOf(typeof(WazenieRecord), "idSredniaTara");
                Assert.Equal(new[] { id, id }, new[] { BitConverter.ToUInt32(file, file.Length - 2 * size + at), BitConverter.ToUInt32(file, file.Length - size + at) });
            }
        }
    }
}
