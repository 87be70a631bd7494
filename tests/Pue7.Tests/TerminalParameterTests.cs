/*
 * Runs the terminal twice on one settings file: the first run reads the setting as No, opens the
 * parameter menu with F12, taps through three items until the menu lists the setting as Yes, then
 * presses Escape until the menu closes and waits for the save to end. The second run must read
 * Yes, and its finally block sets No again and saves, because the first run's opening assertion
 * depends on that value.
 */
using System.Threading;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>The parameter menu across a restart of the terminal.</summary>
    public class TerminalParameterTests
    {
        [Fact]
        public void A_parameter_changed_in_the_menu_is_saved_and_survives_a_restart()
        {
            const string setting = "Pue7.Config.Ewidencja.KontrolaWyniku";
            // Each Terminal gets a fresh working folder, but the settings under /Hard Disk outlive
            // it, and that is what the second run reads.
            using (Terminal t = new Terminal("mass 0 stable"))
            {
                Assert.Equal("No", t.Ask("get " + setting));
                t.Ask("key F12");
                Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("FormParMenu")), t.Ask("forms"));
                foreach (string item in new[] { "?menuModyPracy", "?modWazenie", "?paramKontrolaWyniku" })
                {
                    Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains(item + "=")), t.Ask("items"));
                    Thread.Sleep(500); // the menu takes one tap per 500 ms
                    t.Ask("click " + item);
                }
                Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains("?paramKontrolaWyniku=?enumYes")), t.Ask("items"));
                Assert.Equal("Yes", t.Ask("get " + setting));
                // leaving the menu saves the settings file
                while (t.Ask("forms").Contains("FormParMenu"))
                {
                    t.Ask("key Escape");
                    Thread.Sleep(300);
                }
                // Dispose kills the program if it has not exited within 3 s, so the test waits for
                // the save to end first.
                Assert.True(Terminal.WaitFor(() => t.Ask("call Pue7.Config.isSaving") == "False"));
            }
            using (Terminal t = new Terminal("mass 0 stable"))
            {
                try
                {
                    Assert.Equal("Yes", t.Ask("get " + setting));
                }
                finally
                {
                    t.Ask("set " + setting + " No");
                    t.Ask("call Pue7.Config.Save");
                    Terminal.WaitFor(() => t.Ask("call Pue7.Config.isSaving") == "False");
                }
            }
        }
    }
}
