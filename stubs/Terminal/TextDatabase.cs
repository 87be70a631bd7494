// Stands in for a terminal's database as the PC parts read and write it: the text protocol of 010
// RemoteDeviceHelper (PUE 7.1 / HY 10 tables by name: "COMMAND;table[;args]" CR LF, answered by record
// lines "id=<id>|column=value|..." with escaped values and a closing "OK" or "ERROR;reason"), and the
// records of the Pue 7L tables 100-113 that 003's Y2DbManager reads as base64 JSON (see TerminalServer).
// The tables are filled at start from a file of DBADD lines (setting db=<file>).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Terminal
{
    public partial class TerminalServer
    {
        class TextRecord { public long Id; public Dictionary<string, string> Values; }

        // The Pue 7L terminal tables by the names of 003 Rendatro.Messaging.Y2.DB.TableID.
        static readonly string[] Y2TableNames = { "work_mode", "formula", "function", "manual_required", "status", "printer",
            "non_linearity_function", "ion_calibration_function", "ion_calibration_point", "calibration_point",
            "calibration_function", "printout", "print_settings", "cfr" };

        readonly Dictionary<string, List<TextRecord>> textTables = new Dictionary<string, List<TextRecord>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, long> textLastIds = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The records of a text-protocol table as "column=value" pairs with "id", in the order held.</summary>
        public Dictionary<string, string>[] TextRecords(string table)
        {
            lock (sync)
            {
                List<TextRecord> rows;
                if (!textTables.TryGetValue(table, out rows)) return new Dictionary<string, string>[0];
                return rows.Select(r => new Dictionary<string, string>(r.Values) { { "id", r.Id.ToString(CultureInfo.InvariantCulture) } }).ToArray();
            }
        }

        /// <summary>Runs the DBADD lines of a file; a Pue 7L table name puts the record in that numbered table.</summary>
        void LoadDatabase(string path)
        {
            foreach (string line in File.ReadAllLines(path))
                if (line.Trim().Length > 0 && !line.TrimStart().StartsWith("#"))
                    TextRequest(line.Trim());
        }

        /// <summary>Answers one text-protocol line; null when it is none (no DB command).</summary>
        byte[] TextRequest(string line)
        {
            string[] f = line.Split(';');
            var reply = new StringBuilder();
            Func<string, byte[]> end = last => Enc.GetBytes(reply.Append(last).Append("\r\n").ToString());
            List<TextRecord> rows;
            switch (f[0])
            {
                case "DBREADRANGE":
                    if (f.Length < 2) return end("ERROR;too few parameters");
                    if (!textTables.TryGetValue(f[1], out rows)) rows = new List<TextRecord>();
                    foreach (TextRecord r in rows.Where(r => f.Length < 5 || InRange(r, f[2], f[3], f[4])))
                        reply.Append(Format(r)).Append("\r\n");
                    return end("OK");
                case "DBADD":
                {
                    if (f.Length < 3) return end("ERROR;too few parameters");
                    int y2 = Array.IndexOf(Y2TableNames, f[1]);
                    Dictionary<string, string> values = Parse(f[2]);
                    if (y2 >= 0)
                    {
                        tables[100 + y2].Add(new Record { ID = ++lastIds[100 + y2], Data = Convert.ToBase64String(Enc.GetBytes(Json(values))) });
                        return end("OK");
                    }
                    if (!textTables.TryGetValue(f[1], out rows)) { textTables[f[1]] = rows = new List<TextRecord>(); textLastIds[f[1]] = 0; }
                    long id;
                    string given;
                    // A record given with its id (a file of the terminal's tables) keeps it; one sent by the PC gets the next.
                    if (values.TryGetValue("id", out given) && long.TryParse(given, out id)) values.Remove("id");
                    else id = textLastIds[f[1]] + 1;
                    if (rows.Any(r => r.Id == id)) return end("ERROR;id exists");
                    textLastIds[f[1]] = Math.Max(textLastIds[f[1]], id);
                    rows.Add(new TextRecord { Id = id, Values = values });
                    return end("OK");
                }
                case "DBEDITID":
                case "DBDELID":
                {
                    long id;
                    if (f.Length < (f[0] == "DBEDITID" ? 4 : 3) || !long.TryParse(f[2], out id)) return end("ERROR;bad parameters");
                    TextRecord r = textTables.TryGetValue(f[1], out rows) ? rows.FirstOrDefault(x => x.Id == id) : null;
                    if (r == null) return end("ERROR;no record " + id);
                    if (f[0] == "DBDELID") rows.Remove(r);
                    else r.Values = Parse(f[3]);
                    return end("OK");
                }
                case "DBCLEAR":
                    // The audit trail is the terminal's own record of changes: clearing the database leaves it.
                    foreach (var t in textTables.Where(t => !t.Key.Equals("CFR_LOGS", StringComparison.OrdinalIgnoreCase)))
                        t.Value.Clear();
                    return end("OK");
            }
            return null;
        }

        /// <summary>Whether a record's column lies between from and to: as numbers when all three are, else as text.</summary>
        static bool InRange(TextRecord r, string column, string from, string to)
        {
            string v;
            if (column.Equals("id", StringComparison.OrdinalIgnoreCase)) v = r.Id.ToString(CultureInfo.InvariantCulture);
            else if (!r.Values.TryGetValue(column, out v)) return false;
            double dv, df, dt;
            if (double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out dv) && double.TryParse(from, NumberStyles.Float, CultureInfo.InvariantCulture, out df)
                && double.TryParse(to, NumberStyles.Float, CultureInfo.InvariantCulture, out dt))
                return dv >= df && dv <= dt;
            return string.CompareOrdinal(v, from) >= 0 && string.CompareOrdinal(v, to) <= 0;
        }

        static string Format(TextRecord r)
        {
            return "id=" + r.Id.ToString(CultureInfo.InvariantCulture) + string.Concat(r.Values.Select(kv => "|" + kv.Key + "=" + Uri.EscapeDataString(kv.Value)));
        }

        static Dictionary<string, string> Parse(string pairs)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in pairs.Split('|'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) values[pair.Substring(0, eq)] = Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            return values;
        }

        /// <summary>A JSON object of the values as strings (the record of a Pue 7L table).</summary>
        static string Json(Dictionary<string, string> values)
        {
            Func<string, string> q = s => "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            return "{" + string.Join(",", values.Select(kv => q(kv.Key) + ":" + q(kv.Value))) + "}";
        }
    }
}
