/*
 * Turns IniFile into a translation table that loads itself on construction. Any missing or blank
 * translation is written back with its default, so after a lookup every requested key exists in
 * the file.
 */
namespace taldaNia {
    public class Lang: IniFile {
        public enum LangSettings {
            language
        }
        /// <summary>
        /// The surrounding spaces survive a round trip, because header text is not trimmed when
        /// loading.
        /// </summary>
        public const string Settings = " DictionarySettings ";
        public Lang(string path = "")
            : base(path) {
            Load(true,IniPath);
        }

        public string Language {
            get {
                if(string.IsNullOrWhiteSpace(Value(Settings,LangSettings.language.ToString())))
                    Add(Settings,LangSettings.language.ToString(),string.Empty);
                return Value(Settings,LangSettings.language.ToString());
            }
            set {
                Add(Settings,LangSettings.language.ToString(),value == null ? string.Empty : value);
            }
        }

        public override bool Load(bool clear = true, string path = "") {
            var result = base.Load(clear,path);
            // Resets the default section to the unnamed one, so that plain translations are saved
            // before any header.
            DefaultSection = "";
            // Reading Language creates an empty language entry if none exists, which saves the
            // file while AutoSave is on.
            var lang = Language;
            return result;
        }

        public string Translation(string section,string key,string defTrans) {
            if(string.IsNullOrWhiteSpace(Value(section,key)))
                Add(section,key,defTrans);
            return Value(section,key);
        }
        public string Translation(string key,string defTrans) {
            return Translation(string.Empty,key,defTrans);
        }
        public string Translation(string key) {
            return Translation(key,key);
        }
        /// <summary>
        /// By text the key is its own default; by ID a missing key defaults to the part after its
        /// last dot ("Form.Caption" gives "Caption").
        /// </summary>
        public string Translate(string key,bool byText = true) {
            // A key with no dot matches nothing, so its default is empty.
            return byText ? Translation(key) : Translation(key,System.Text.RegularExpressions.Regex.Match(key,@"(?<=\.)[^\.]*$").Value);
        }
    }
}
