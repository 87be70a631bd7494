/*
 * Keeps an INI file in memory as sections of key/value strings: the constructor reads the file
 * once, ParseLines classifies each line with Encoding.CheckLine and fills the section table, and
 * Get and Set then work only on that table. Nothing reaches disk until Save, SaveAs or, with
 * SaveOnExit set, application exit rewrites the whole file from EncodeToArray. A Set that stores
 * or removes a value raises Changed and marks IsChanged until the next successful Save. Encoding
 * turns brackets, '=' and line breaks into angle-bracket codes on write and back on read; section
 * names and keys both match ignoring case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace Rendatro.IO
{
    /// <summary>
    /// Класс предназначен для работы с данными, записанными в ini файлах.
    /// </summary>
    [DebuggerDisplay("Sections = {sections.Count}; Path = {Path}")]
    public class IniFile
    {
        /// <summary>
        /// Класс служит для хранения данных секции.
        /// </summary>
        public class IniSection : StringDictionary
        {
            /// <summary>
            /// Kept as given, with its case, even though lookups in the section table ignore case.
            /// </summary>
            public readonly string Name;
            protected internal IniSection(string name)
            {
                Name = name;
            }
        }
        /// <summary>
        /// Класс декодирует и кодирует значения перед сохранением в файл.
        /// </summary>
        public static class Encoding
        {
            /// <summary>
            /// Escape codes used by EncodeLine and DecodeLine; none contains '[', ']', '=' or a
            /// line break, so an encoded name or value can sit inside brackets or beside ' = '
            /// without CheckLine misreading the line.
            /// </summary>
            public const string CODE_CR = "<CR>";
            public const string CODE_LF = "<LF>";
            public const string CODE_CRLF = "<CRLF>";
            public const string CODE_EQUALS = "<EQUALS>";
            public const string CODE_SECTION_BEGIN = "<[>";
            public const string CODE_SECTION_END = "<]>";

            /// <summary>
            /// ParseLines acts only on Section and Key and skips the other two kinds.
            /// </summary>
            public enum LineType : byte
            {
                Section,
                Key,
                Comment,
                Empty
            }

            /// <summary>
            /// Кодирует файл в массив строк с учетом кодирования.
            /// </summary>
            public static string[] EncodeToArray(IniFile ini)
            {
                if (ini == null)
                    return null;
                var list = new List<string>();
                // Writes one '[name]' header per section, then 'key = value' per entry, then a
                // blank line; StringDictionary returns keys in lowercase, so saved keys are
                // lowercase. Example: section 'Main' with 'Size' = 'a=b' becomes '[Main]', 'size =
                // a<EQUALS>b' and ''.
                foreach (IniSection section in ini.sections.Values)
                {
                    list.Add('[' + EncodeLine(section.Name) + ']');
                    foreach (DictionaryEntry de in section)
                        list.Add(EncodeLine((string)de.Key) + " = " + EncodeLine((string)de.Value));
                    list.Add("");
                }
                return list.ToArray();
            }
            public static void DecodeLines(string[] lines)
            {
                // The array is decoded in place; null or empty arrays are left untouched.
                if (lines == null || lines.Length < 1)
                    return;
                for (int i = 0; i < lines.Length; i++)
                    lines[i] = DecodeLine(lines[i]);
            }

            public static string DecodeLine(string value)
            {
                if (string.IsNullOrEmpty(value))
                    return value;
                // Input is trimmed before decoding and the result again after. '<CR>' and '<LF>'
                // do not occur inside '<CRLF>', so the order of the last three replacements does
                // not change the result.
                StringBuilder builder = new StringBuilder(value.Trim());
                builder.Replace(CODE_SECTION_BEGIN, "[");
                builder.Replace(CODE_SECTION_END, "]");
                builder.Replace(CODE_EQUALS, "=");
                builder.Replace(CODE_CRLF, "\r\n");
                builder.Replace(CODE_CR, "\r");
                builder.Replace(CODE_LF, "\n");
                return builder.ToString().Trim();
            }
            public static string EncodeLine(string value)
            {
                if (string.IsNullOrEmpty(value))
                    return value;
                // Brackets go first, then '=', and CRLF before lone CR or LF so a pair becomes one
                // '<CRLF>' code. Example: ' a=[b] ' trims to 'a=[b]' and becomes
                // 'a<EQUALS><[>b<]>'.
                var builder = new StringBuilder(value.Trim());
                builder.Replace("[", CODE_SECTION_BEGIN);
                builder.Replace("]", CODE_SECTION_END);
                builder.Replace("=", CODE_EQUALS);
                builder.Replace("\r\n", CODE_CRLF);
                builder.Replace("\r", CODE_CR);
                builder.Replace("\n", CODE_LF);
                return builder.ToString();
            }

            public static string[] ReadAllLines(string path)
            {
                // Null on a missing file or any read failure; callers treat both as an empty file,
                // and IniFile does not save over a file it failed to read.
                if (!File.Exists(path))
                    return null;
                string[] result = null;
                try { result = File.ReadAllLines(path); }
                catch { }
                return result;
            }
            public static Encoding.LineType CheckLine(string line)
            {
                if (string.IsNullOrEmpty(line))
                    return Encoding.LineType.Empty;
                line = line.Trim();
                // Bracket framing is tested before comments and keys, so any trimmed '[...]' line
                // is a header.
                if (line.StartsWith("[") && line.EndsWith("]"))
                    return Encoding.LineType.Section;
                if (line.StartsWith("//") || line.StartsWith(";"))
                    return Encoding.LineType.Comment;
                // A key needs at least two non-empty parts around '=', so 'a = b' is a key while
                // 'a =' or '= b' falls through to Comment and is skipped, like any other
                // unrecognised text.
                if (line.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                    return Encoding.LineType.Key;
                return Encoding.LineType.Comment;
            }
        }

        /// <summary>
        /// Класс перехватывает события изменений в файле.
        /// </summary>
        public class ChangedEventArgs : EventArgs
        {
            public readonly string Section;
            public readonly string Key;
            /// <summary>
            /// For a key that did not exist, OldValue holds the file's DefaultValue and IsNew is
            /// true; for an existing key it holds the replaced value, and NewValue is null or empty
            /// when the key was removed.
            /// </summary>
            public readonly string OldValue;
            public readonly string NewValue;
            public readonly bool IsNew;

            public ChangedEventArgs(string section, string key, string oldValue, string newValue, bool isNew)
            {
                Section = section;
                Key = key;
                OldValue = oldValue;
                NewValue = newValue;
                IsNew = isNew;
            }

            public override string ToString()
            {
                // Example: section 'Main', key 'size', old '1', new '2' gives '[Main] key:size
                // old:1 new:2'; IsNew is not shown.
                return string.Format("[{0}] key:{1} old:{2} new:{3}", Section, Key, OldValue, NewValue);
            }
        }
        /// <summary>
        /// Делегированный тип обработчика событий
        /// </summary>
        public delegate void ChangedEventHandler(IniFile sender, ChangedEventArgs e);
        /// <summary>
        /// Класс заменяет Dictionary для таблицы секций и прячет свойство Keys
        /// </summary>
        public class MyDictionary : Dictionary<string, IniSection>
        {
            /// <summary>
            /// Invariant, case-ignoring names mean '[Main]' and '[MAIN]' in one file merge into one
            /// section through EnsureSection.
            /// </summary>
            internal MyDictionary() : base(StringComparer.InvariantCultureIgnoreCase) { }
            /// <summary>
            /// Through the MyDictionary type this always returns an empty array and the debugger
            /// hides it; to list sections read Values and each IniSection.Name.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public KeyValuePair<string, IniSection>[] Keys { get { return new KeyValuePair<string, IniSection>[] { }; } }
        }


        #region * AIP
        /// <summary>
        /// Default that Set passes to Get; getting it back means the key does not exist yet.
        /// </summary>
        private const string _defaultInternal = "1a5b9c7d3e2f6g8h4i";


        [System.Runtime.InteropServices.DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true, ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int GetPrivateProfileString(string lpAppName,
                  string lpKeyName,
                  string lpDefault,
                  string lpReturnString,
                  int nSize,
                  string lpFilename);

        [System.Runtime.InteropServices.DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true, ExactSpelling = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int WritePrivateProfileString(string lpAppName,
                  string lpKeyName,
                  string lpString,
                  string lpFilename);
        #endregion


        #region * Properties
        /// <summary>
        /// Filled by ParseLines and changed by Set; Sections hands out this same instance, so
        /// changes made through it raise no Changed event and leave IsChanged as it was.
        /// </summary>
        protected MyDictionary sections;

        /// <summary>
        /// Событие изменения файла
        /// </summary>
        public event ChangedEventHandler Changed;

        private string _Path;
        public virtual string Path
        {
            get { return _Path; }
            protected internal set { _Path = value; }
        }

        private string _DefaultValue;
        /// <summary>
        /// Returned by the two-argument Get and indexer for missing keys, and reported as OldValue
        /// when Set adds a key.
        /// </summary>
        public virtual string DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        private bool saveOnExit = false;

        /// <summary>
        /// After construction, set by OnChanged and cleared only by a successful Save; loading the
        /// file does not set it.
        /// </summary>
        private bool isChanged = false;
        public bool IsChanged { get { return isChanged; } }

        public bool SaveOnExit
        {
            get { return saveOnExit; }
            set
            {
                // Removing first keeps at most one subscription per instance, so setting true
                // twice does not save twice at exit; removing a handler that was never added does
                // nothing.
                Application.ApplicationExit -= this.Application_ApplicationExit;
                saveOnExit = value;
                if (value == false)
                    return;
                Application.ApplicationExit += this.Application_ApplicationExit;
            }
        }
        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Unsubscribing first makes this run once and drops the static event's reference to
            // the instance.
            Application.ApplicationExit -= this.Application_ApplicationExit;
            this.Save();
        }

        /// <summary>
        /// Секция записанные в файле
        /// </summary>
        public MyDictionary Sections { get { return sections; } }
        #endregion


        #region * Constructors
        /// <summary>
        /// Copies Path, SaveOnExit and DefaultValue but starts with an empty table and reads no
        /// file; SaveAs fills it afterwards. Because SaveOnExit is copied, the copy also saves
        /// itself at exit when the source did.
        /// </summary>
        protected internal IniFile(IniFile ini)
        {
            this.sections = new MyDictionary();
            Path = ini.Path;
            SaveOnExit = ini.SaveOnExit;
            DefaultValue = ini.DefaultValue;
            this.isChanged = false;
            this._loading = false;
        }
        public IniFile(string path)
            : this(path, string.Empty, false)
        {
        }
        /// <summary>
        /// The file is read before SaveOnExit subscribes; a missing file gives an empty table, and
        /// Save writes nothing until at least one section exists.
        /// </summary>
        public IniFile(string path, string defaultValue, bool saveOnExit)
        {
            this.sections = new MyDictionary();
            DefaultValue = defaultValue;
            FillContent(path);
            SaveOnExit = saveOnExit;
            this.isChanged = false;
            this._loading = false;
        }
        #endregion


        #region * Protected
        protected void FillContent(string path)
        {
            Path = path;
            string[] lines = Encoding.ReadAllLines(path);
            // True only when the file exists yet reading failed; a missing file leaves it false so
            // Save may create the file later.
            _unread = lines == null && File.Exists(path);
            if (lines == null || lines.Length < 1)
                return;
            ParseLines(lines);
        }
        protected void ParseLines(string[] lines)
        {
            // Clearing first means parsed content replaces, not merges with, any sections already
            // held.
            sections.Clear();
            string line = null;
            IniSection section = null;
            foreach (string curLine in lines)
            {
                line = string.IsNullOrEmpty(curLine) ? curLine : curLine.Trim();
                switch (Encoding.CheckLine(line))
                {
                    case Encoding.LineType.Section:
                        // '[]' is skipped; '[ab]' has length 4 and Substring(1, 2) gives 'ab'. A
                        // repeated header reopens the earlier section through EnsureSection.
                        if (line.Length < 3)
                            continue;
                        line = line.Substring(1, line.Length - 2);
                        section = EnsureSection(Encoding.DecodeLine(line));
                        break;
                    case Encoding.LineType.Key:
                        // Key lines before the first header belong to no section and are dropped.
                        if (section == null)
                            continue;
                        // Only the first two parts are used: 'size = 10' splits into 'size ' and '
                        // 10', which DecodeLine trims to 'size' and '10'. A later line with the
                        // same key overwrites the earlier value.
                        string[] pair = line.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                        section[Encoding.DecodeLine(pair[0])] = Encoding.DecodeLine(pair[1]);
                        break;
                    case Encoding.LineType.Comment:
                        //ignore
                        break;
                    case Encoding.LineType.Empty:
                        //ignore
                        break;
                }//endswitch
            }//endfpr
        }

        private IniSection EnsureSection(string name)
        {
            if (sections.ContainsKey(name))
                return sections[name];
            var section = new IniSection(name);
            sections.Add(name, section);
            return section;
        }
        #endregion


        #region * Method
        /// <summary>
        /// Getter of INI.
        /// </summary>
        public virtual string Get(string section, string key, string defaultValue)
        {
            // Null, blank or missing section or key all return defaultValue instead of throwing;
            // trimming lets ' Main ' find 'Main'.
            if (section == null || key == null)
                return defaultValue;
            section = section.Trim();
            key = key.Trim();
            if (section.Length == 0 || key.Length == 0)
                return defaultValue;
            if (!sections.ContainsKey(section))
                return defaultValue;
            if (!sections[section].ContainsKey(key))
                return defaultValue;
            return sections[section][key];
        }

        /// <summary>
        /// Setter of INI.
        /// </summary>
        public virtual void Set(string section, string key, string value)
        {
            // One lookup with the sentinel tells an existing key from a missing one, even when the
            // stored value equals DefaultValue.
            string old = Get(section, key, _defaultInternal);
            if (old != _defaultInternal)
            {
                // Reaching here means section and key were non-null and found, so trimming is safe
                // and sections[section] exists. A null or empty value removes the key; any other
                // value is stored untrimmed.
                section = section.Trim();
                key = key.Trim();
                if (string.IsNullOrEmpty(value))
                    sections[section].Remove(key);
                else
                    sections[section][key] = value;
                OnChanged(section, key, old, value, false);
            }
            else
            {
                // For a missing key, null or blank input is ignored and raises no Changed, so
                // setting null on an absent key does nothing; here the value is trimmed before
                // storing.
                if (section == null || key == null || value == null)
                    return;
                section = section.Trim();
                key = key.Trim();
                value = value.Trim();
                if (section.Length == 0 || key.Length == 0 || value.Length == 0)
                    return;
                if (!sections.ContainsKey(section))
                {
                    // A new section is created with its first key and added under the trimmed
                    // section text.
                    var s = new IniSection(section);
                    s[key] = value;
                    sections.Add(s.Name, s);
                    OnChanged(section, key, DefaultValue, value, true);
                }
                else
                {
                    sections[section][key] = value;
                    OnChanged(section, key, DefaultValue, value, true);
                }
            }
        }
        /// <summary>
        /// Getter with default value.
        /// </summary>
        public virtual string Get(string section, string key)
        {
            return Get(section, key, DefaultValue);
        }
        /// <summary>
        /// Индексатор для быстрого доступа к свойствам.
        /// idx[string section, string key] - get by DefaultValue
        /// idx[string section, string key, string default] - get
        /// </summary>
        public virtual string this[string section, string key, string defaultValue]
        {
            get { return Get(section, key, defaultValue); }
        }
        /// <summary>
        /// Индексатор для быстрого доступа к свойствам.
        /// idx[string section, string key] - get/set/del
        /// get - representate key 
        /// set - create new or rewrite exist key
        /// set NULL - remove key
        /// </summary>
        public virtual string this[string section, string key]
        {
            get { return Get(section, key); }
            set { Set(section, key, value); }
        }

        /// <summary>
        /// Starts true so Save refuses until a constructor clears it, and is set again for the
        /// length of each write.
        /// </summary>
        private bool _loading = true;
        /// <summary>
        /// Set by FillContent when the file exists but could not be read.
        /// </summary>
        private bool _unread = false;
        public virtual bool Save()
        {
            // Also blocks a second save while a write is in progress, for example a Save called
            // from ApplicationExit during another Save. A file that existed but could not be read
            // (e.g. locked) is never written over, so its contents are not lost.
            if (_loading || _unread)
                return false;
            if (string.IsNullOrEmpty(Path))
                return false;
            // An empty table produces no lines, so Save returns false and leaves the file as it
            // is.
            string[] lines = Encoding.EncodeToArray(this);
            if (lines == null || lines.Length < 1)
                return false;
            _loading = true;
            try
            {
                // Replaces the whole file; comments and blank lines from the original are not
                // kept, since ParseLines discarded them.
                File.WriteAllLines(Path, lines);
                isChanged = false;
                return true;
            }
            catch
            {
                // On a write failure IsChanged stays set.
                return false;
            }
            finally
            {
                _loading = false;
            }
        }
        public virtual IniFile SaveAs(string path)
        {
            // The copy gets new IniSection objects holding the same strings, so later Sets on
            // either instance do not reach the other; entries added here raise no Changed.
            var aCopy = CreateCopy(path);
            foreach (IniSection section in sections.Values)
            {
                var s = new IniSection(section.Name);
                foreach (DictionaryEntry de in section)
                    s[(string)de.Key] = (string)de.Value;
                aCopy.sections[section.Name] = s;
            }
            // The copy is returned even when this Save returns false.
            aCopy.Save();
            return aCopy;
        }
        public virtual IniFile CreateCopy(string path)
        {
            // Path is assigned after the copy constructor has taken this instance's path, so the
            // copy points at the new file.
            return new IniFile(this) { Path = path };
        }
        protected internal virtual void OnChanged(string section, string key, string oldValue, string newValue, bool isNew)
        {
            // IsChanged is set before handlers run, so a handler already sees it as true.
            isChanged = true;
            if (this.Changed != null)
                this.Changed(this, new ChangedEventArgs(section, key, oldValue, newValue, isNew));
        }
        #endregion


        #region * Object overrides
        public override string ToString()
        {
            return Path;
        }
        #endregion
    }
}
