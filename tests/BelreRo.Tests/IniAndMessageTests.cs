/*
 * Tests the Ini file store and the Message lookup against files in a fresh temporary folder for
 * each test instance, which Dispose deletes afterwards.
 */
using System;
using System.IO;
using AMS.Profile;
using BelreRo.MESSAGES;
using Xunit;

namespace BelreRo.Tests
{
    public class IniAndMessageTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's files apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "belrero-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // A test that writes nothing leaves no folder, and DirectoryNotFoundException is an
            // IOException, so it is ignored.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void IniValuesAreSavedAndReadBackBySectionAndEntry()
        {
            string file = Path.Combine(dir, "layout", "settings.ini");
            var ini = new Ini(file);
            ini.SetValue("Setting", "Height", 120);
            ini.SetValue("MSGBOX", "Height", "wysokość");
            ini.SetValue("Setting", "Name", "A");
            ini.SetValue("Setting", "Name", "B");

            var back = new Ini(file);
            // Lower-case section and entry names still find the value: lookup ignores case.
            Assert.Equal(120, back.GetValue("setting", "height", 0));
            Assert.Equal("wysokość", back.GetValue("MSGBOX", "Height", ""));
            Assert.Equal("B", back.GetValue("Setting", "Name", ""));
            Assert.Null(back.GetValue("Setting", "Width"));
            // The stored "B" is not a number, so the default 7 comes back.
            Assert.Equal(7, back.GetValue("Setting", "Name", 7));
            // Two section headers plus three entries: the second Name write replaced the first.
            Assert.Equal(5, File.ReadAllLines(file).Length);
        }

        [Fact]
        public void MessagesComeFromTheIniAndMissingOnesAreAddedAsThemselves()
        {
            string file = Path.Combine(dir, "messages.ini");
            new Ini(file).SetValue("MSGBOX", "NO RIGHTS", "BRAK UPRAWNIENIA");

            Assert.Equal("BRAK UPRAWNIENIA", Message.get_(file, "NO RIGHTS"));
            // A key absent from the file returns itself and is written to MSGBOX, as the next line
            // checks.
            Assert.Equal("SAVED", Message.get_(file, "SAVED"));
            Assert.Equal("SAVED", new Ini(file).GetValue("MSGBOX", "SAVED", null));
        }

        [Fact]
        public void ACsvThatCannotBeLoadedIsReportedNotReturnedEmpty()
        {
            Assert.ThrowsAny<Exception>(() => new DataAccess().LoadCSV(Path.Combine(dir, "missing.csv")));
        }
    }
}
