using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Display.CommonObjects
{
    /// <summary>
    /// Rows of name and value shared by the parameter pages built from configuration sections
    /// (GARLEVIA's ConfigSectionUserControl, the PUE 7.1 / HY 10 PUEHY_SectionsPanel) and the
    /// GALNOTIA pages (GALNOTIA_FieldsPanel). A row reads its value through its getter; a number,
    /// enum, bool, string or date value can be edited, the edit is written through the row's
    /// setter as soon as the cell's value changes, and text that does not parse puts the stored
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
        private bool _showing;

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
            CellValueChanged += (s, e) => { if (!_showing && e.RowIndex >= 0 && e.ColumnIndex == 1) Store(e.RowIndex); };
        }

        public void Clear()
        {
            Rows.Clear();
            _entries.Clear();
        }

        public void AddRow(string name, Type type, Func<object> get, Action<object> set, bool readOnly)
        {
            _showing = true;
            try
            {
                int row = Rows.Add(name, Convert.ToString(get(), CultureInfo.CurrentCulture));
                Rows[row].ReadOnly = readOnly || set == null || !IsSimple(type);
            }
            finally
            {
                _showing = false;
            }
            _entries.Add(new Entry { Type = type, Get = get, Set = set });
        }

        /// <summary>Reads the value of a row again through its getter.</summary>
        public void ShowValue(int row)
        {
            _showing = true;
            try
            {
                Rows[row].Cells[1].Value = Convert.ToString(_entries[row].Get(), CultureInfo.CurrentCulture);
            }
            finally
            {
                _showing = false;
            }
        }

        public static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private void Store(int row)
        {
            Entry entry = _entries[row];
            string text = Convert.ToString(Rows[row].Cells[1].Value, CultureInfo.CurrentCulture);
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
            ShowValue(row);
        }
    }
}
