// Stand-in for the AMS.Profile library's Ini (no registry serves it), as 014 BelreRo calls it.
using System.Text;
using System.IO;

namespace AMS.Profile
{
    /// <summary>
    /// Values in sections of an ini file ("[Section]" then "entry=value" lines).
    /// </summary>
    public class Ini
    {
        private readonly string name;

        public Ini(string fileName)
        {
            name = fileName;
        }

        /// <summary>The value of the entry, or null when the file, section or entry isn't there.</summary>
        public object GetValue(string section, string entry)
        {
            if (!File.Exists(name))
                return null;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(name, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, System.StringComparison.OrdinalIgnoreCase);
                else if (inSection)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), entry, System.StringComparison.OrdinalIgnoreCase))
                        return line.Substring(eq + 1);
                }
            }
            return null;
        }

        /// <summary>The value of the entry, or defaultValue when it isn't there.</summary>
        public string GetValue(string section, string entry, string defaultValue)
        {
            object v = GetValue(section, entry);
            return v == null ? defaultValue : v.ToString();
        }

        /// <summary>The entry as a number, or defaultValue when it isn't there or isn't a number.</summary>
        public int GetValue(string section, string entry, int defaultValue)
        {
            int n;
            object v = GetValue(section, entry);
            return v != null && int.TryParse(v.ToString().Trim(), out n) ? n : defaultValue;
        }

        /// <summary>Writes the entry into its section, adding the section, the entry or the file as needed.</summary>
        public void SetValue(string section, string entry, object value)
        {
            var lines = new System.Collections.Generic.List<string>(File.Exists(name) ? File.ReadAllLines(name, Encoding.Default) : new string[0]);
            string text = entry + "=" + value;
            int sectionAt = -1, end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (sectionAt >= 0) { end = i; break; }
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, System.StringComparison.OrdinalIgnoreCase))
                        sectionAt = i;
                }
                else if (sectionAt >= 0)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), entry, System.StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = text;
                        File.WriteAllLines(name, lines.ToArray(), Encoding.Default);
                        return;
                    }
                }
            }
            if (sectionAt < 0)
            {
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            lines.Insert(end, text);
            string dir = Path.GetDirectoryName(name);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllLines(name, lines.ToArray(), Encoding.Default);
        }
    }
}
