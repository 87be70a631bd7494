using System;
using System.Linq;
using Display.Model;
using Display.DialogForms;
using Display.PUEHY;
using Terminal;
using Xunit;
using static Display.Tests.EditorParametersTests;

namespace Display.Tests
{
    /// <summary>
    /// Which PUE 7.1 / HY 10 parameter groups count as changed (PUEHY_Parameters.Modified(n)), through MainForm as the
    /// program runs it: none on a fresh start or right after a read, and after one edit (a unit name, in group 6) only its group is sent.
    /// </summary>
    public class EditorModifiedTests
    {
        [Fact]
        public void AfterAReadNoGroupIsChangedAndOneEditSendsOnlyItsPart()
        {
            var block = new PUEHY_Parameters(ModuleParameters.EModuleName.PUE71, "278");
            block.Global.Nazwawagi = "Scale in the hall";
            var terminal = new TerminalServer(new TerminalSettings { Family = "Pue 7.1" }, 0) { ParameterBlock = Convert.ToBase64String(block.Serialize()) };
            WithEditor(terminal, "Pue 7.1", main =>
            {
                Func<string> changed = () => On(main, () => string.Join(",", Enumerable.Range(1, 27).Where(i => MainForm.PuehyDevice.Parameters.Modified(i))));
                Assert.Equal("", changed());
                On(main, () => main.OpenFromNetwork(null, true, false));
                Assert.Equal("", changed());

                On(main, () => MainForm.PuehyDevice.Parameters.Units.DefUnit1.Name = "kpl");
                Send<SendToScalePueHyChooseForm>(main);
                Assert.Equal(new[] { 6 }, terminal.ParameterParts.Keys.OrderBy(k => k).ToArray());
            });
        }
    }
}
