/*
 * Holds an INI file in memory as section name to key to value, and reads and writes it on disk.
 * Add, Remove and Clear rewrite the whole file whenever AutoSave is set. Load joins
 * backslash-continued lines, skips comment lines, tracks the current header and passes each
 * key=value pair to Add with saving off. Save writes the default section first, then the others,
 * with sections and keys sorted by name. Format and Parse convert between escaped and real \r, \n
 * and \t.
 */
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace taldaNia {
    public class IniFile {
        public bool AutoSave = true;
        private Dictionary<string,Dictionary<string,string>> sections = new Dictionary<string,Dictionary<string,string>>();
        private string path = string.Empty;
        private string defaultSection = string.Empty;

        public IniFile(string path = "", string def = "") {
            DefaultSection = def;
            this.path = path;
        }
        public string DefaultSection {
            get { return defaultSection; }
            set { defaultSection = value == null ? string.Empty : value; }
        }
        public string IniPath {
            get { return path; }
        }
        public Dictionary<string,Dictionary<string,string>> Sections {
            get { return sections; }
        }

        /// <summary>
        /// Collects the value under key from every section that holds it, giving an empty list when
        /// none do.
        /// </summary>
        public List<string> Values(string key) {
            return Sections.Values.Where(x => x.ContainsKey(key)).Select(x => x[key]).ToList();
        }
        /// <summary>
        /// A missing section or key yields an empty string, just like a stored empty value.
        /// </summary>
        public string Value(string section,string key) {
            if(Sections.ContainsKey(section) && Sections[section].ContainsKey(key))
                return Sections[section][key];
            else
                return string.Empty;
        }
        public void Add(string section,string key,string value) {
            if(!Sections.ContainsKey(section))
                Sections[section] = new Dictionary<string,string>();
            Sections[section][key] = value == null ? string.Empty : value;
            if(AutoSave)
                Save();
        }
        public void Add(string key,string value) {
            Add(DefaultSection,key,value);
        }
        public void Remove(string section,string key) {
            if(!Sections.ContainsKey(section))
                return;
            if(!Sections[section].ContainsKey(key))
                return;
            Sections[section].Remove(key);
            if(Sections[section].Count == 0)
                Sections.Remove(section);
            if(AutoSave)
                Save();
        }
        public void Remove(string key) {
            // ToList takes a snapshot first, because each Remove call may delete a section from
            // the dictionary being enumerated.
            foreach(var pair in Sections.Where(x => x.Value.ContainsKey(key)).ToList())
                Remove(pair.Key,key);
        }
        public void Clear() {
            Sections.Clear();
            if(AutoSave)
                Save();
        }
        public virtual bool Load(bool clear = true, string path = "") {
            // AutoSave is switched off while reading so that parsed pairs do not rewrite the file
            // one by one. It is restored on success and failure alike.
            var autosave = AutoSave;
            try {
                if(!string.IsNullOrWhiteSpace(path))
                    this.path = path;
                if(string.IsNullOrWhiteSpace(this.path))
                    return false;
                AutoSave = false;
                if(clear)
                    Clear();

                string line = string.Empty;
                var section = DefaultSection;
                using(var file = File.OpenText(IniPath)) {
                    while(file.Peek() > 0) {
                        // The buffer carries over only when the previous line ended in a
                        // backslash, which marks a continuation.
                        if(!Regex.IsMatch(line,@".*\\$"))
                            line = string.Empty;
                        var temp = file.ReadLine();
                        // Only lines starting with ';' or '#' count as comments, and they are
                        // skipped even in the middle of a continuation.
                        if(Regex.IsMatch(temp,@"^[;#].*"))
                            continue;
                        // Trailing backslashes are stripped before joining, so 'a=1\' followed by
                        // '2' yields 'a=12'.
                        line = line.TrimEnd('\\') + temp;
                        if(Regex.IsMatch(line,@".*\\$"))
                            continue;
                        var exp = new Regex(@"^[ \t]*\[(?<Value>[^\]]+)\]");
                        if(exp.IsMatch(line)) {
                        section = Format(exp.Match(line).Groups["Value"].Value);
                        }
                        else {
                            // The key is everything before the first '=' and the value is
                            // everything after it, neither trimmed: 'a = b=c' gives key 'a ' and
                            // value ' b=c'.
                            exp = new Regex(@"(?<Key>[^\=]+)\=(?<Value>.*)");
                            if(exp.IsMatch(line))
                                Add(section,Format(exp.Match(line).Groups["Key"].Value),Format(exp.Match(line).Groups["Value"].Value));
                        }
                    }
                }
                // If the default section was not found, use the unnamed section, or else the first
                // section in dictionary order.
                if(!Sections.ContainsKey(DefaultSection)) {
                    if(Sections.ContainsKey(string.Empty))
                        defaultSection = string.Empty;
                    else if(Sections.Count > 0)
                        DefaultSection = Sections.Keys.First();
                }
                AutoSave = autosave;
                return true;
            }
            catch {
                // Any read error, including a missing file, returns false and keeps whatever was
                // parsed before the error.
                AutoSave = autosave;
                return false;
            }
        }
        public virtual bool Save(string path = "") {
            if(string.IsNullOrWhiteSpace(path))
                path = IniPath;
            try {
                // FileMode.Create truncates an existing file; an empty path or an I/O error makes
                // Save return false.
                using(var file = new StreamWriter(File.Open(path,FileMode.Create))) {
                    // Saving adds an empty entry for the default section when it is absent.
                    if(!Sections.Keys.Contains(DefaultSection))
                        Sections[DefaultSection] = new Dictionary<string,string>();
                    // An unnamed default section gets no header, so its pairs come first in the
                    // file and Load reads them back into the default section.
                    if(!string.IsNullOrWhiteSpace(DefaultSection))
                        file.WriteLine("[" + Parse(DefaultSection) + "]");
                    foreach(var pair in Sections[DefaultSection].OrderBy(x => x.Key))
                        file.WriteLine(Parse(pair.Key) + "=" + Parse(pair.Value));
                    foreach(var section in Sections.Where(x => x.Key != DefaultSection).OrderBy(x => x.Key)) {
                        file.WriteLine("[" + Parse(section.Key) + "]");
                        foreach(var pair in section.Value.OrderBy(x => x.Key))
                            file.WriteLine(Parse(pair.Key) + "=" + Parse(pair.Value));
                    }
                }
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Parse does the reverse conversion, which keeps every written value on a single line.
        /// </summary>
        private string Format(string value) {
            return value.Replace(@"\r","\r").Replace(@"\n","\n").Replace(@"\t","\t");
        }
        private string Parse(string value) {
            return value.Replace("\r",@"\r").Replace("\n",@"\n").Replace("\t",@"\t");
        }
    }
}
