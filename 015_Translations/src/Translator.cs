/*
 * Keeps a list of Translation entries with two language names and the Path where the whole object
 * is saved as XML. Entries are looked up by text or by ID. Add inserts or updates entries, and
 * Remove deletes matches. Save, also called by Dispose, writes the object to Path, and the path
 * constructor reads it back. Translate in ID mode adds entries for unknown IDs, so saving later
 * writes those new entries to the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Translations
{
    [Serializable]
    public class Translator : IDisposable
    {
        public static Translator Słownik;
        public Translator()
        {
            this.NativeLanguage = string.Empty;
            this.TranslationLanguage = string.Empty;
            this.Path = string.Empty;
            this.Dictionary = new List<Translation>();
        }
        public Translator(string LanguageA,string LanguageB,string path="language.xml")
        {
            this.NativeLanguage =LanguageA==null?string.Empty:LanguageA;
            this.TranslationLanguage = LanguageB == null ? string.Empty : LanguageB;
            this.Path = path;
            this.Dictionary = new List<Translation>();
        }

        /// <summary>
        /// Deserializes a complete Translator from the file and copies its four properties;
        /// OpenOrCreate creates an empty file when none exists.
        /// </summary>
        public Translator(string path)
        {
            Translator last = null;
            try
            {
                var reader = new XmlSerializer(typeof(Translator));
                using (var file = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read))
                {
                    if (file.Length > 0)
                    {
                        last = (Translator)reader.Deserialize(file);
                    }
                }
            }
            catch (System.Exception) { }
            // When the file is empty or cannot be read, nothing is copied and all four properties
            // stay null, so Add and Remove skip their work and Translate returns its fallback.
            if (last != null)
            {
                Path = last.Path;
                NativeLanguage = last.NativeLanguage;
                TranslationLanguage = last.TranslationLanguage;
                Dictionary = last.Dictionary;
            }
            
        }
        public List<Translation> Dictionary { get; set; }
        public string Path { get; set; }
        public string NativeLanguage { get; set; }
        public string TranslationLanguage { get; set; }
        public void Dispose()
        {
            Save();
        }
        public void Add(string text,string translation)
        {
            if (Dictionary != null)
            {
                try
                {
                    // First throws when no unkeyed entry has this text, and the catch then appends
                    // a new entry; entries that have an ID are never updated here, even if their
                    // text matches.
                    var AlreadyContains = Dictionary.First(x => x.Text == text && x.ID == string.Empty);
                    AlreadyContains.TranslatedText = translation;
                }
                catch (System.Exception)
                {
                    Dictionary.Add(new Translation() { Text = text, TranslatedText = translation,ID = string.Empty });
                }
            }
        }
        public void Add(string text, string translation,string Id)
        {
            if (Dictionary != null)
            {
                try
                {
                    // Matching is by ID alone, so an existing entry has both its text and its
                    // translation overwritten.
                    var AlreadyContains = Dictionary.First(x =>  x.ID == Id);
                    AlreadyContains.Text = text;
                    AlreadyContains.TranslatedText = translation;
                }
                catch (System.Exception)
                {
                    Dictionary.Add(new Translation() {ID = Id, Text = text, TranslatedText = translation});
                }
            }
        }
        /// <summary>
        /// With byText set, removes unkeyed entries by text; otherwise removes every entry with that
        /// ID.
        /// </summary>
        public void Remove(string key,bool byText=true)
        {
            if (Dictionary != null)
            {
                List<Translation> remove;
                if (byText)
                {
                    // Matches are copied into a list first, because removing from Dictionary while
                    // enumerating it would throw.
                    remove = Dictionary.Where(x => x.Text == key && x.ID == string.Empty).ToList();
                }
                else
                {
                    remove = Dictionary.Where(x => x.ID == key).ToList();
                }
                if (remove != null)
                {
                    foreach (var rem in remove)
                    {
                        Dictionary.Remove(rem);
                    }
                }
            }
        }
        public void Save()
        {
            try
            {
                // The whole object, including Path and both language names, is written and
                // replaces any existing file; any failure is ignored.
                var writer = new StreamWriter(Path);
                var serializer = new XmlSerializer(typeof(Translator));
                serializer.Serialize(writer, this);
                writer.Flush();
                writer.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// With byText set, looks up by text and falls back to the input itself; otherwise looks up
        /// by ID.
        /// </summary>
        public string Translate(string napis,bool byText=true)
        {
            try
            {
                string tekst;
                if (byText)
                {
                    // Text lookup ignores IDs and takes the first entry with equal text, keyed or
                    // not.
                    tekst = Dictionary.First(x => x.Text == napis).TranslatedText;
                }
                else
                {
                    tekst = Dictionary.First(x => x.ID == napis).TranslatedText;
                }
               
                // Stored translations write line breaks as the two-character escapes backslash-r
                // and backslash-n, and these become real carriage return and line feed characters.
                tekst = tekst.Replace(@"\r", "\r");
                tekst = tekst.Replace(@"\n", "\n");
               
                return tekst;
            }
            catch (Exception)
            {
            }
            // Any lookup failure in text mode returns the input unchanged.
            if (byText)
            {
                return napis;
            }
            // The regex keeps what follows the last dot. For "MainForm.btnOk" it yields "btnOk",
            // which is stored as both text and translation under the full ID, so the next lookup
            // finds it. An ID without a dot yields an empty string.
            var Match = Regex.Match(napis, @"(?<=\.)[^\.]*$").Value;
            Add(Match,Match,napis);
            return Match;
        }
    }
}
