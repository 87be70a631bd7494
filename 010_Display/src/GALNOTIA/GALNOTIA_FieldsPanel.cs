using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Display.GALNOTIA.Controler;
using MiroVex;
using taldaNia;

namespace Display.GALNOTIA
{
    /// <summary>
    /// Base of the GALNOTIA menu pages that are lists of module settings: the named properties of
    /// one of the device's blocks (Parameters, Linearity or Dynamic) as rows of name and value.
    /// The values are read from the block when the page is built and again whenever the block
    /// reports a change (a read from the module or a file); an edit is written straight into the
    /// block, and text that does not parse, or a value the setter refuses, puts the stored value
    /// back.
    /// </summary>
    public class GALNOTIA_FieldsPanel : GALNOTIA_BasicPanel
    {
        private readonly DataGridView _grid = new DataGridView();
        private readonly KBClass _block;
        private readonly PropertyInfo[] _fields;
        private bool _showing;

        protected GALNOTIA_FieldsPanel(GALNOTIA_Device device, KBClass block, params string[] fields)
            : base(device)
        {
            _block = block;
            _fields = fields.Select(name => block.GetType().GetProperty(name)).ToArray();
            _grid.Dock = DockStyle.Fill;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _grid.Columns.Add("Name", "");
            _grid.Columns.Add("Value", "");
            _grid.Columns[0].ReadOnly = true;
            foreach (PropertyInfo field in _fields)
                _grid.Rows.Add(field.Name, null);
            _grid.CellValueChanged += (s, e) => { if (!_showing && e.RowIndex >= 0 && e.ColumnIndex == 1) Store(e.RowIndex); };
            _block.PropertyChanged += (s, e) => OnBlockChanged(e.PropertyName);
            Controls.Add(_grid);
            SlownikChanged += (s, l) => ShowNames();
            Slownik = device.Slownik;
            device.SlownikChanged += (s, l) => Slownik = l;
            ShowNames();
            ShowValues();
        }

        private void ShowNames()
        {
            for (int i = 0; i < _fields.Length; i++)
                _grid.Rows[i].Cells[0].Value = this.Translate(_fields[i].Name, _fields[i].Name.Replace('_', ' '));
        }

        private void ShowValues()
        {
            for (int i = 0; i < _fields.Length; i++)
                ShowValue(i);
        }

        private void ShowValue(int row)
        {
            _showing = true;
            try
            {
                _grid.Rows[row].Cells[1].Value = Convert.ToString(_fields[row].GetValue(_block, null), CultureInfo.CurrentCulture);
            }
            finally
            {
                _showing = false;
            }
        }

        /// <summary>The block may change on another thread (a read from the module): the rows are shown on the page's own.</summary>
        private void OnBlockChanged(string name)
        {
            int row = Array.FindIndex(_fields, f => f.Name == name);
            if (row < 0 || IsDisposed) return;
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(new Action(() => ShowValue(row)));
            else
                ShowValue(row);
        }

        private void Store(int row)
        {
            PropertyInfo field = _fields[row];
            string text = Convert.ToString(_grid.Rows[row].Cells[1].Value, CultureInfo.CurrentCulture);
            try
            {
                object value = field.PropertyType.IsEnum
                    ? Enum.Parse(field.PropertyType, text, true)
                    : Convert.ChangeType(text, field.PropertyType, CultureInfo.CurrentCulture);
                field.SetValue(_block, value, null);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is InvalidCastException)
            {
            }
            ShowValue(row);
        }
    }
}
