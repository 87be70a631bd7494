/*
 * Checks Translator against files in a fresh temporary folder per test instance. Unknown IDs are
 * added with the part after their last dot, and saved texts come back through Save and the
 * path-only constructor. A missing file leaves Dictionary null while Translate still answers.
 */
using System;
using System.IO;
using System.Linq;
using Translations;
using Xunit;

public class TranslatorTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "Translations.Tests." + Guid.NewGuid().ToString("N"));

    public TranslatorTests() { Directory.CreateDirectory(dir); }
    public void Dispose() { Directory.Delete(dir, true); }

    [Fact]
    public void TranslatingAnUnknownIdAddsItWithTheLastNamePart()
    {
        var t = new Translator("PL", "EN", Path.Combine(dir, "a.xml"));
        Assert.Equal("btnOk", t.Translate("Form1.btnOk", false));
        var entry = Assert.Single(t.Dictionary);
        Assert.Equal("Form1.btnOk", entry.ID);
        Assert.Equal("btnOk", entry.TranslatedText);
        // Translating the same ID again returns the stored entry and adds no second one.
        Assert.Equal("btnOk", t.Translate("Form1.btnOk", false));
        Assert.Single(t.Dictionary);
    }

    [Fact]
    public void SavedTextsAreReadBack()
    {
        var path = Path.Combine(dir, "b.xml");
        var t = new Translator("PL", "EN", path);
        t.Add("Tak", "Yes");
        t.Add("Zamknij", @"Close\nnow", "ID.Close");
        t.Save();

        var back = new Translator(path);
        Assert.Equal("EN", back.TranslationLanguage);
        Assert.Equal(path, back.Path);
        Assert.Equal("Yes", back.Translate("Tak"));
        // The verbatim @"Close\nnow" holds a backslash followed by n, and it reads back as a real
        // line break.
        Assert.Equal("Close\nnow", back.Translate("ID.Close", false));
        Assert.Equal("Nie", back.Translate("Nie"));
    }

    [Fact]
    public void AddingAnUnkeyedTextAgainReplacesItsTranslationAndAMissingFileGivesNoDictionary()
    {
        var t = new Translator("PL", "EN", Path.Combine(dir, "c.xml"));
        t.Add("Tak", "Yes");
        t.Add("Tak", "Yeah");
        t.Add("Tak", "Sure", "ID.Tak");
        // Repeating Add("Tak") without an ID replaces Yes with Yeah, while the entry keyed ID.Tak
        // counts separately, giving 2 entries.
        Assert.Equal(2, t.Dictionary.Count);
        Assert.Equal("Yeah", t.Translate("Tak"));

        var none = new Translator(Path.Combine(dir, "missing", "d.xml"));
        Assert.Null(none.Dictionary);
        Assert.Equal("Tak", none.Translate("Tak"));
        Assert.Equal("btnOk", none.Translate("Form1.btnOk", false));
    }
}
