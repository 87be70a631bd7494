using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Display.CommonObjects
{
    /// <summary>
    /// Rows of name and value shared by the parameter pages built from configuration sections
    /// (GARLEVIA's ConfigSectionUserControl, the PUE 7.1 / HY 10 PUEHY_SectionsPanel). A row reads
    /// its value through its getter; a number, enum, bool, string or date value can be edited, the
    /// edit is written through the row's setter, and text that does not parse puts the stored
    /// value back. Rows of other types are read-only.
    /// </summary>
    public class ParameterRowsGrid : DataGridView
    {
        private sealed class Entry
        {
            public Type Type;
            public Func<object> Get;
            public Action<object> Set;
        }

        private readonly List<Entry> _entries = new List<Entry>();

        public ParameterRowsGrid()
        {
            Dock = DockStyle.Fill;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columns.Add("Name", "");
            Columns.Add("Value", "");
            Columns[0].ReadOnly = true;
            CellEndEdit += (s, e) => Store(e.RowIndex);
        }

        public void Clear()
        {
            Rows.Clear();
            _entries.Clear();
        }

        public void AddRow(string name, Type type, Func<object> get, Action<object> set, bool readOnly)
        {
            int row = Rows.Add(name, Convert.ToString(get(), CultureInfo.CurrentCulture));
            Rows[row].ReadOnly = readOnly || set == null || !IsSimple(type);
            _entries.Add(new Entry { Type = type, Get = get, Set = set });
        }

        public static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private void Store(int row)
        {
            Entry entry = _entries[row];
            DataGridViewCell cell = Rows[row].Cells[1];
            string text = Convert.ToString(cell.Value, CultureInfo.CurrentCulture);
            try
            {
                object value = entry.Type.IsEnum
                    ? Enum.Parse(entry.Type, text, true)
                    : Convert.ChangeType(text, entry.Type, CultureInfo.CurrentCulture);
                entry.Set(value);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is InvalidCastException)
            {
            }
            cell.Value = Convert.ToString(entry.Get(), CultureInfo.CurrentCulture);
        }
    }
}
