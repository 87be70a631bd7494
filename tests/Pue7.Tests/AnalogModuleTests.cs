/*
 * Checks the analog output module's level, which is the net mass as a fraction of platform 1's 15
 * kg range: 3 kg gives 3/15 = 0.2 and 12 kg gives 12/15 = 0.8. The level is also written with a
 * decimal point when LC_ALL names a Polish locale.
 */
using Xunit;

namespace Pue7.Tests
{
    /// <summary>The analog output module of an HY terminal (Config.ExtModuleCfg.moduleAN).</summary>
    public class AnalogModuleTests
    {
        [Fact]
        public void The_level_follows_the_net_mass_as_a_fraction_of_the_range()
        {
            // the module stand-in's platform 1 weighs up to 15 kg
            using (Terminal t = new Terminal("name HY\nmass 3 stable", "Pue7.Config.ExtModuleCfg.moduleAN Yes"))
            {
                // WaitFor polls the module log until the line appears, and the log is shown if it
                // never does.
                Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("7 1 0 0 0.2\n")), t.ModuleLog);
                t.Load("mass 12 stable");
                Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("7 1 0 0 0.8\n")), t.ModuleLog);
            }
        }

        [Fact]
        public void The_level_goes_with_a_decimal_point_where_the_culture_writes_a_comma()
        {
            // The old LC_ALL is saved and restored in finally, so the Polish locale does not leak
            // into other tests.
            string lcAll = System.Environment.GetEnvironmentVariable("LC_ALL");
            System.Environment.SetEnvironmentVariable("LC_ALL", "pl_PL.UTF-8");
            try
            {
                using (Terminal t = new Terminal("name HY\nmass 3 stable", "Pue7.Config.ExtModuleCfg.moduleAN Yes"))
                    Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("7 1 0 0 0.2\n")), t.ModuleLog);
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("LC_ALL", lcAll);
            }
        }
    }
}
