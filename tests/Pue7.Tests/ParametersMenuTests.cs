using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Pue7;
using Pue7.DataBase;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// The parameter menu as the terminal uses it: a record changes its setting, leaving the menu
    /// saves the settings file (Parameters.AddSaveAction), and the next start reads it back.
    /// </summary>
    public class ParametersMenuTests
    {
        [Fact]
        public void ChangedParameterIsSavedOnMenuExitAndReadAtNextStart()
        {
            OperRecord oper = G.Oper;
            EPermission anonymous = Config.Permission.OperatorAnonimowy;
            ENoYes before = Config.Global.PytajOLiczbeOpakowan;
            // The settings are saved to a file of the test's own, so the other tests' settings
            // (e.g. PcLinkFixture's port) never reach the terminal's settings file.
            string fileName = Config.FileName;
            string dir = Path.Combine(Path.GetTempPath(), "pue7cfg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Config.FileName = Path.Combine(dir, "BinaryConfig.cfg");
            try
            {
                G.Oper = null;
                Config.Permission.OperatorAnonimowy = EPermission.Admin;

                StdCatalog menu = Parameters.PrepareOdchylkiParameters();
                Parameters.AddSaveAction(menu);
                menu.Rebuild();
                IRecord record = null;
                for (int i = 0; i < menu.Count; i++)
                    if (menu[i].GetName(0) == Txt.Get(Etxt.paramPytajOLiczbeOpakowan))
                        record = menu[i];
                Assert.NotNull(record);

                // A tap on the item: a yes/no setting flips at once.
                Assert.True(record.Action(record.DefaultRecordAction, 0));
                ENoYes changed = before == ENoYes.Yes ? ENoYes.No : ENoYes.Yes;
                Assert.Equal(changed, Config.Global.PytajOLiczbeOpakowan);

                menu.Action(ECatalogActions.CatActionExit);
                WaitForSave();

                // The next start reads the file into the settings.
                Config.Global.PytajOLiczbeOpakowan = before;
                using (BinaryReader reader = new BinaryReader(File.OpenRead(Config.FileName)))
                    Config.ReadVariables(reader);
                Assert.Equal(changed, Config.Global.PytajOLiczbeOpakowan);
            }
            finally
            {
                Config.Global.PytajOLiczbeOpakowan = before;
                Config.Permission.OperatorAnonimowy = anonymous;
                G.Oper = oper;
                Config.FileName = fileName;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>Config.Save writes on a worker thread; waits for it (at most 5 s).</summary>
        static void WaitForSave()
        {
            Stopwatch sw = Stopwatch.StartNew();
            do
                Thread.Sleep(20);
            while (Config.isSaving() && sw.ElapsedMilliseconds < 5000);
            Assert.False(Config.isSaving());
        }

        /// <summary>
        /// The text information menu in the SQC mode edits the SQC display templates: leaving it
        /// keeps them, and the weighing mode's templates stay the weighing mode's own.
        /// </summary>
        [Fact]
        public void LeavingTheTextInformationMenuInSqcModeKeepsItsTemplates()
        {
            EMode mode = ZENDELIO.Mode;
            string[] sqc = Config.Display.WzorzecWyswietlaniaSQC, wazenie = Config.Display.WzorzecWyswietlaniaWazenie;
            try
            {
                ZENDELIO.Mode = EMode.EModSQC;
                Config.Display.WzorzecWyswietlaniaSQC = new[] { "sqc left", "sqc centre", "sqc right" };
                Config.Display.WzorzecWyswietlaniaWazenie = new[] { "left", "centre", "right" };

                StdCatalog menu = Parameters.PrepareInformacjeTekstowe(null);
                menu.Rebuild();
                menu.Action(ECatalogActions.CatActionExit);

                Assert.Equal(new[] { "sqc left", "sqc centre", "sqc right" }, Config.Display.WzorzecWyswietlaniaSQC);
                Assert.Equal(new[] { "left", "centre", "right" }, Config.Display.WzorzecWyswietlaniaWazenie);
            }
            finally
            {
                ZENDELIO.Mode = mode;
                Config.Display.WzorzecWyswietlaniaSQC = sqc;
                Config.Display.WzorzecWyswietlaniaWazenie = wazenie;
            }
        }
    }
}
