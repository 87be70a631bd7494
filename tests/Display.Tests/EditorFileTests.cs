using System;
using System.IO;
using Display;
using Display.DialogForms;
using Display.PUEHY;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// Save to a file and open it again through MainForm's own SaveToFile / OpenFromFile (what the
    /// Save and Open menu items call after their file dialogs), PUE 7.1 / HY 10 family, not connected.
    /// The window is not shown, so its login dialog does not open.
    /// </summary>
    public class EditorFileTests
    {
        [Fact]
        public void SavedFileOpensWithTheChangedParameter()
        {
            string path = Path.Combine(Path.GetTempPath(), "editor3-" + Guid.NewGuid().ToString("N") + ".rcf");
            bool opened = false;
            string name = null;
            try
            {
                Ui.RunSta(() =>
                {
                    MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "HY 10", Adres = new PoloczenieLibrary.Adres() };
                    using (var main = new MainForm(MainForm.Settings.Adres))
                    {
                        MainForm.PuehyDevice = new PUEHY_Device(main.MenuLeftPanel, main.MainPanel_panelControl);
                        MainForm.PuehyDevice.Parameters.Global.Nazwawagi = "Waga 7";
                        main.SaveToFile(path);
                        MainForm.PuehyDevice = null; // fresh state: OpenFromFile makes a new device
                        opened = main.OpenFromFile(path, null, false);
                        name = MainForm.PuehyDevice.Parameters.Global.Nazwawagi;
                    }
                });
                Assert.True(opened);
                Assert.Equal("Waga 7", name);
            }
            finally
            {
                MainForm.PuehyDevice = null;
                File.Delete(path);
            }
        }
    }
}
