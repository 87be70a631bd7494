/*
 * Checks that Config writes its settings to BinaryConfigNew.cfg and that ReadVariables restores
 * them from that file, either in full or up to where a short file ends. The constructor makes a
 * fresh temp folder the working folder, so each test starts without a settings file. Dispose puts
 * the old working folder back before it deletes the temp one.
 */
using System;
using System.IO;
using Configuration;
using Xunit;

// The settings file is "BinaryConfigNew.cfg" in the working folder; each test works in its own temp folder.
public class ConfigTests : IDisposable
{
    readonly string oldDir = Directory.GetCurrentDirectory();
    readonly string dir = Path.Combine(Path.GetTempPath(), "Configuration.Tests." + Guid.NewGuid().ToString("N"));

    public ConfigTests()
    {
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(oldDir);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void ASettingChangedThroughInstanceIsSavedAndReadBack()
    {
        // There is no save call: setting a property through Instance is expected to write the file
        // at once, which the next lines check.
        Config.Instance.BasePrinterCodePage = 1250;
        Config.Instance.BaseBarcodePrefiks = "PRE";
        var file = Path.Combine(dir, "BinaryConfigNew.cfg");
        Assert.True(File.Exists(file));

        Config.Printer.CodePage = 852;
        Config.BarCode.Prefiks = "other";
        using (var r = new BinaryReader(File.OpenRead(file)))
        {
            Config.ReadVariables(r);
            // Reading takes exactly what writing put in the file.
            Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
        }
        Assert.Equal(1250, Config.Instance.BasePrinterCodePage);
        Assert.Equal("PRE", Config.Instance.BaseBarcodePrefiks);
    }

    [Fact]
    public void AFileCutShortKeepsTheValuesReadBeforeTheCut()
    {
        Config.Instance.BasePrinterCodePage = 1252;
        var bytes = File.ReadAllBytes(Path.Combine(dir, "BinaryConfigNew.cfg"));
        Config.Printer.CodePage = 852;
        using (var r = new BinaryReader(new MemoryStream(bytes, 0, 200)))
            Assert.Throws<EndOfStreamException>(() => Config.ReadVariables(r));
        // The test expects the printer code page to lie within the first 200 bytes, so it is set
        // back to 1252 before the read runs out and throws.
        Assert.Equal(1252, Config.Printer.CodePage);
    }
}
