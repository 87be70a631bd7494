/*
 * Tests Lang, IniFile and the ITranslatable helpers on ini files written into a temporary folder
 * per test instance. Lang answers from the file and writes missing keys, with their defaults, back
 * to it. IniFile handles sections, comments, continued lines and escaped texts. Translate and
 * TranslateEnum on an ITranslatable look up its own section and fall back to the given default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using taldaNia;
using Xunit;

public class TaldaNiaTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "taldaNia.Tests." + Guid.NewGuid().ToString("N"));

    public TaldaNiaTests() { Directory.CreateDirectory(dir); }
    public void Dispose() { Directory.Delete(dir, true); }

    string FileWith(params string[] lines)
    {
        // A fresh GUID name per call, so the files written within one test never collide.
        var path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".ini");
        File.WriteAllLines(path, lines);
        return path;
    }

    [Fact]
    public void LangReturnsStoredTextsAndWritesMissingKeysBack()
    {
        var path = FileWith("Hello=Witaj", "[Form]", "Title=Tytuł");
        var lang = new Lang(path);
        Assert.Equal("Witaj", lang.Translation("Hello"));
        Assert.Equal("Tytuł", lang.Translation("Form", "Title", "x"));

        // A key missing from the file returns the given default, and the reread Lang shows that
        // the default was stored under Form.
        Assert.Equal("Zamknij", lang.Translation("Form", "Close", "Zamknij"));
        var reread = new Lang(path);
        Assert.Equal("Zamknij", reread.Value("Form", "Close"));
        // Lines before the first section header belong to the section named by the empty string.
        Assert.Equal("Witaj", reread.Value("", "Hello"));
        // The language entry is created in the settings section when the file lacks it.
        Assert.True(reread.Sections[Lang.Settings].ContainsKey("language"));
    }

    [Fact]
    public void LangTranslateByIdFallsBackToTheLastPartOfTheKey()
    {
        var lang = new Lang(FileWith("HY4.Known.Text=Znany"));
        Assert.Equal("Znany", lang.Translate("HY4.Known.Text", false));
        // A missing ID gives the text after its last dot and is stored under the whole ID.
        Assert.Equal("Caption", lang.Translate("HY4.Missing.Caption", false));
        Assert.Equal("Caption", lang.Value("", "HY4.Missing.Caption"));
        Assert.Equal("Plain text", lang.Translate("Plain text"));
    }

    [Fact]
    public void IniFileSavesAndReloadsEscapedTexts()
    {
        var path = Path.Combine(dir, "save.ini");
        var ini = new IniFile(path);
        ini.Add("", "plain", "value");
        // No Save call follows: the second IniFile reads both values from the file, so Add has
        // already written them, with the line break and tab intact.
        ini.Add("Section", "multi", "line1\r\nline2\tend");

        var loaded = new IniFile();
        Assert.True(loaded.Load(true, path));
        Assert.Equal("value", loaded.Value("", "plain"));
        Assert.Equal("line1\r\nline2\tend", loaded.Value("Section", "multi"));
        Assert.Equal("", loaded.DefaultSection);
    }

    [Fact]
    public void IniFileLoadSkipsCommentsJoinsContinuationsAndSplitsAtFirstEquals()
    {
        // The lines hold ; and # comments, a value continued by a trailing backslash, a value with
        // further '=' signs and a line with no '=' at all; only joined and formula end up in
        // First.
        var path = FileWith("; comment=1", "[First]", "# also=comment", "joined=ab\\", "cd", "formula=k=a=b", "no separator", "[Second]", "x=1");
        var ini = new IniFile(path, "missing");
        Assert.True(ini.Load());
        Assert.Equal("abcd", ini.Value("First", "joined"));
        Assert.Equal("k=a=b", ini.Value("First", "formula"));
        Assert.Equal(new[] { "joined", "formula" }, ini.Sections["First"].Keys);
        Assert.Equal(new[] { "First", "Second" }, ini.Sections.Keys);
        // Without the named default section, the first loaded one becomes the default.
        Assert.Equal("First", ini.DefaultSection);

        Assert.False(new IniFile(Path.Combine(dir, "absent.ini")).Load());
    }

    /// <summary>
    /// A bare ITranslatable whose section is Panel; its event is never raised, which is why warning
    /// 67 is suppressed around it.
    /// </summary>
    class Translatable : ITranslatable
    {
        public Lang Slownik { get; set; }
        public string SlownikSection { get { return "Panel"; } }
#pragma warning disable 67
        public event OnSlownikChange SlownikChanged;
#pragma warning restore 67
    }

    enum Colour { Red, Green }

    [Fact]
    public void TranslatableLooksUpItsSectionAndFallsBackToTheDefault()
    {
        var item = new Translatable();
        // With Slownik still null, the default comes back as given.
        Assert.Equal("Anuluj", item.Translate("Cancel", "Anuluj"));

        item.Slownik = new Lang(FileWith("[Panel]", "Ok=Dobrze", "Button.Ok=Tak", "[Other]", "Title=Inny", "[" + typeof(Colour).FullName + "]", "Red=Czerwony"));
        Assert.Equal("Dobrze", item.Translate("Ok", "x"));
        Assert.Equal("Anuluj", item.Translate("Cancel", "Anuluj"));
        // The missing key was added to Panel with its default, as the direct lookup in Slownik
        // shows.
        Assert.Equal("Anuluj", item.Slownik.Value("Panel", "Cancel"));

        var button = new Button();
        // A null section means the item's own Panel section; the second call names Other
        // explicitly.
        item.Translate(button, null, "Button.Ok", "OK");
        Assert.Equal("Tak", button.Text);
        item.Translate(button, "Other", "Title", "T");
        Assert.Equal("Inny", button.Text);

        // Enum values are looked up in the section named by the enum's full type name; Green has
        // no entry there and keeps its own name.
        Assert.Equal(new Dictionary<object, string> { { Colour.Red, "Czerwony" }, { Colour.Green, "Green" } }, item.TranslateEnum(typeof(Colour), null));
    }
}
