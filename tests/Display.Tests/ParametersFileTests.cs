using Display.Model;
using Display.PUEHY;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The PUE 7.1 / HY 10 parameter block as written to a parameter file (Serialize) and read back
    /// from one (Deserialize): what was saved is what is opened again.
    /// </summary>
    public class ParametersFileTests
    {
        [Fact]
        public void SavedParametersOpenWithTheSameValues()
        {
            var saved = new PUEHY_Parameters(ModuleParameters.EModuleName.HY10, "278");
            saved.Global.Nazwawagi = "Waga 7";
            saved.Units.DefUnit1.Name = "szt";
            saved.Units.DefUnit1.Factor = 2.5;
            saved.Samochodowa.TrybWyboruSamochodu = ETrybWyboruSamochodu.Po_kodzie;
            saved.Samochodowa.DrukujRaport = false;
            saved.WazenieZwierzat.CzasUsredniania = 12;
            byte[] file = saved.Serialize();

            var opened = new PUEHY_Parameters(ModuleParameters.EModuleName.HY10, "278");
            opened.Deserialize(file);

            Assert.Equal("Waga 7", opened.Global.Nazwawagi);
            Assert.Equal("szt", opened.Units.DefUnit1.Name);
            Assert.Equal(2.5, opened.Units.DefUnit1.Factor);
            Assert.Equal(ETrybWyboruSamochodu.Po_kodzie, opened.Samochodowa.TrybWyboruSamochodu);
            Assert.False(opened.Samochodowa.DrukujRaport);
            Assert.Equal(12, opened.WazenieZwierzat.CzasUsredniania);
            Assert.Equal(file, opened.Serialize());
        }
    }
}
